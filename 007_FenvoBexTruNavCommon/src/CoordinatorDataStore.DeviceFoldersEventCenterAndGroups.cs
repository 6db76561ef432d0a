/*
 * Keeps in-memory lookups and edits for devices, device folders, event-center notifications, user
 * groups and intrusion panels in step with the typed DataStore tables and the back end reached
 * through DataAdapter. Reads either scan cached object lists (Devices, DeviceFolders,
 * IntrusionPanels) or run filtered Select calls on the tables. Writes usually change a table row
 * and pass it to DataAdapter, and many table accesses happen under lock(DataStore). DeviceFolders
 * and IntrusionPanels are built lazily on first read and then kept, while Groups is rebuilt from
 * the UserGroup table on every read. Acknowledging all notifications clears the local event table,
 * marks history rows on a BackgroundWorker, and sends the server call when that worker completes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.ServiceModel;
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    // Provides a local copy of the back-end database.
    public partial class CoordinatorDataStore
    {
        #region Devices

        /// <summary>
        /// Returns true when another device (different Id) already has this device's title,
        /// compared after trimming both sides and ignoring case; for example " Lobby " matches
        /// "lobby". The device itself is skipped, so an unchanged title during an edit is not
        /// reported as a clash.
        /// </summary>
        public bool DeviceTitleExists(Device device)
        {
            foreach (var d in Devices)
                if (device.Id != d.Id && string.Compare(device.Title.Trim(), d.Title.Trim(), true) == 0)
                    return true;
            return false;
        }

        /// <summary>
        /// Same test as the overload above, but checks a proposed title before it is assigned; the
        /// device argument only supplies the Id to exclude.
        /// </summary>
        public bool DeviceTitleExists(Device device, string newDevicetitle)
        {
            foreach (var d in Devices)
                if (device.Id != d.Id && string.Compare(newDevicetitle.Trim(), d.Title.Trim(), true) == 0)
                    return true;
            return false;
        }

        /// <summary>
        /// Finds another device (not the one passed in) with the same address, port and type; the
        /// address uses ordinal, case-sensitive string equality. Returns the first match from
        /// Devices or null.
        /// </summary>
        public Device DeviceGetByAddressAndPort(Device device, string address, int port, DeviceType deviceType)
        {
            foreach (var d in Devices)
                if (device.Id != d.Id && address == d.Address && d.Port == port && d.Type == deviceType)
                    return d;
            return null;
        }

        /// <summary>
        /// Returns the first device in Devices at this address and port, with no Id exclusion and
        /// no type check, so two devices of different types on the same endpoint yield whichever
        /// comes first.
        /// </summary>
        public Device DeviceGetByAddressAndPort(string address, int port)
        {
            foreach (var d in Devices)
                if (address == d.Address && d.Port == port)
                    return d;
            return null;
        }

        /// <summary>
        /// Null or empty input returns null before any scan.
        /// </summary>
        public Device DeviceGetByMacAddress(string macAddress)
        {
            if (string.IsNullOrEmpty(macAddress))
                return null;
            // Colons are turned into hyphens, so "aa:bb:cc:dd:ee:ff" becomes "AA-BB-CC-DD-EE-FF"
            // and can match addresses stored with hyphens; the comparison below also ignores case.
            string testAddress = macAddress.Replace(":", "-").ToUpper();
            foreach (var d in Devices)
                if (d.MacAddress.Equals(testAddress, StringComparison.InvariantCultureIgnoreCase))
                    return d;
            return null;
        }

        /// <summary>
        /// Exact, case-sensitive title match with no trimming, unlike DeviceTitleExists; returns
        /// the first hit or null.
        /// </summary>
        public Device DeviceGetByTitle(string title)
        {
            foreach (var d in Devices)
                if (d.Title == title) return d;
            return null;
        }

        /// <summary>
        /// Looks in the cached Devices list first; if the id is not there, falls back to the table
        /// row via GetDeviceRow and builds a new Device from it with DeviceCreate, so the returned
        /// object may not be a member of Devices.
        /// </summary>
        public Device DeviceGet(int deviceId)
        {
            foreach (var d in Devices)
                if (d.Id == deviceId) return d;
            var row = GetDeviceRow(deviceId);
            return row == null ? null : DeviceCreate(row);
        }

        /// <summary>
        /// Get reference to the output with specified device id and output id.
        /// </summary>
        public DigitalOutput DigitalOutputGet(int deviceId, int outputId)
        {
            // Goes through DeviceGet, so it also finds devices that exist only as table rows.
            var device = DeviceGet(deviceId);
            if (device == null)
                return null;
            // outputId is matched against each output's Number, and the first output with that
            // number wins.
            foreach (var o in device.DigitalOutputs)
                if (o.Number == outputId)
                    return o;
            return null;
        }

        /// <summary>
        /// Return true if device with specified address and port exists.
        /// </summary>
        public bool DeviceAddressExists(Device device, string newAddress, int newPort)
        {
            // Same rule as DeviceGetByAddressAndPort with a device, but ignores device type, so
            // any other device on the same address and port counts as a clash.
            foreach (var d in Devices)
                if (device.Id != d.Id && newAddress == d.Address && d.Port == newPort)
                    return true;
            return false;
        }

        /// <summary>
        /// Update device health / connection statuses
        /// </summary>
        public void DeviceUpdateConnectionStatuses(List<Device> devices)
        {
            lock (DataStore)
            {
                foreach (var device in devices)
                {
                    // Devices without a row in the local table are skipped silently.
                    var deviceRow = GetDeviceRow(device.Id);
                    if (deviceRow != null)
                    {
                        // IsConnected is stored as a byte, 1 when connected and 0 when not, in the
                        // _Active column, and each row is pushed to the server one device at a
                        // time.
                        deviceRow._Active = Convert.ToByte(device.IsConnected);
                        DataAdapter.DeviceUpdateConnection(device.Id, deviceRow);
                    }
                }
                // Accepting changes once after the loop marks every updated row as unchanged, so
                // these status edits are not left as pending changes in the table.
                DataStore.Device.AcceptChanges();
            }
            // The dashboard refresh runs after the lock is released.
            UpdateDashboard(DashBoardType.DeviceHealthStatus);
        }

        #endregion Devices

        #region Device Folder

        /// <summary>
        /// Lazily built cache: the first read creates the list and fills it from the DeviceFolder
        /// table, and later reads return the same list instance, which other methods add to and
        /// remove from.
        /// </summary>
        public List<DeviceFolder> DeviceFolders
        {
            get
            {
                if (_deviceFolders != null)
                    return _deviceFolders;
                // The field is assigned before filling, so the DeviceFolders reads made during the
                // refresh return this same list instead of starting another build.
                _deviceFolders = new List<DeviceFolder>();
                DeviceFoldersRefreshList(_deviceFolders);
                return _deviceFolders;
            }
        }

        /// <summary>
        /// Syncs the given list with the DeviceFolder table: folders already cached get their title
        /// and parent refreshed in place, and rows not yet cached are turned into new folder
        /// objects and appended.
        /// </summary>
        private void DeviceFoldersRefreshList(List<DeviceFolder> list)
        {
            lock (DataStore)
            {
                foreach (DataStore.DeviceFolderRow row in DataStore.DeviceFolder.Rows)
                {
                    DeviceFolder folder;
                    if (ContainsDeviceFolder(row.DeviceFolderId))
                    {
                        folder = GetDeviceFolder(row.DeviceFolderId);
                        folder.Title = row.Title;
                        // The parent is a freshly built object from DeviceFolderGet, not the
                        // cached instance with that id, which is why parent checks elsewhere
                        // compare Ids.
                        folder.Parent = row.IsParentFolderIdNull() ? null : DeviceFolderGet(row.ParentFolderId);
                    }
                    else
                    {
                        folder = DeviceFolderGet(row.DeviceFolderId);
                        list.Add(folder);
                    }
                }
            }
            // After the lock is released, cached folders whose rows have left the table are
            // dropped, then UpdateDeviceFolders runs over the cached list.
            RemoveDeletedDeviceFolders(DeviceFolders);
            UpdateDeviceFolders(DeviceFolders);
        }

        public List<DeviceFolder> DeviceFolderGetChildren(DeviceFolder parentFolder)
        {
            // A null parent stands for the root, so the top-level folders are returned.
            if (parentFolder == null)
                return DeviceFolderGetTopLevel();
            List<DeviceFolder> children = new List<DeviceFolder>();
            // Parents are compared by Id because each folder's Parent is a separate object built
            // by DeviceFolderGet and is not the cached instance of that folder.
            foreach (var folder in DeviceFolders)
                if (folder.Parent != null)
                    if (folder.Parent.Id == parentFolder.Id)
                        children.Add(folder);
            return children;
        }

        /// <summary>
        /// Top-level folders are those whose Parent is null, which happens when the row's
        /// ParentFolderId is null or points at a row no longer in the table.
        /// </summary>
        public List<DeviceFolder> DeviceFolderGetTopLevel()
        {
            List<DeviceFolder> children = new List<DeviceFolder>();
            foreach (var folder in DeviceFolders)
                if (folder.Parent == null)
                    children.Add(folder);
            return children;
        }

        /// <summary>
        /// Builds a filter string from the id and returns the first matching row, or null when none
        /// matches.
        /// </summary>
        public DataStore.DeviceFolderRow DeviceFolderGetRow(int deviceFolderId)
        {
            lock (DataStore)
            {
                var rows = DataStore.DeviceFolder.Select("DeviceFolderId=" + deviceFolderId); 
                if (rows == null) 
                    return null;
                if (rows.Length == 0) 
                    return null;
                return rows[0] as DataStore.DeviceFolderRow;
            }
        }

        /// <summary>
        /// Builds a new folder from a row the caller already holds; a null row gives null, and the
        /// parent is resolved through DeviceFolderGet.
        /// </summary>
        public DeviceFolder DeviceFolderCreate(DataStore.DeviceFolderRow row)
        {
            if (row == null)
                return null;
            return new DeviceFolder
            {
                Id = row.DeviceFolderId,
                Parent = row.IsParentFolderIdNull() ? null : DeviceFolderGet(row.ParentFolderId),
                Title = row.Title
            };
        }

        /// <summary>
        /// Reads the row by id and builds a new folder; the parent is resolved by calling this
        /// method again, so a folder three levels deep builds its whole chain of ancestors, and
        /// that chain has to end at a row with a null parent.
        /// </summary>
        public DeviceFolder DeviceFolderGet(int deviceFolderId)
        {
            var row = DeviceFolderGetRow(deviceFolderId);
            if (row == null)
                return null;
            return new DeviceFolder
            {
                Id = row.DeviceFolderId,
                Parent = row.IsParentFolderIdNull() ? null : DeviceFolderGet(row.ParentFolderId),
                Title = row.Title
            };
        }

        /// <summary>
        /// Sends the new row to the server first and takes the id it returns, then adds the row to
        /// the local table; a folder with no Parent leaves ParentFolderId null, and the row is
        /// marked active with the store's user name and the current time.
        /// </summary>
        public void DeviceFolderAdd(DeviceFolder deviceFolder)
        {
            lock (DataStore)
            {
                var row = DataStore.DeviceFolder.NewDeviceFolderRow();
                row.Title = deviceFolder.Title;
                if (deviceFolder.Parent != null)
                    row.ParentFolderId = deviceFolder.Parent.Id;
                row._Active = 1;
                row._RlmDateTime = DateTime.Now;
                row._RlmUserName = UserName;
                deviceFolder.Id = DataAdapter.DeviceFolderAdd(row);
                DataStore.DeviceFolder.AddDeviceFolderRow(row);
                // The folder is added to the cached list only if that list has already been read;
                // otherwise it is built from the table later.
                if (_deviceFolders != null)
                    _deviceFolders.Add(deviceFolder);
            }
        }

        public void DeviceFolderUpdate(DeviceFolder deviceFolder)
        {
            // Throws when the folder's row is missing; otherwise writes the parent id (or null),
            // title and user name into the row and sends it to the server, leaving the cached
            // DeviceFolders entry as it is.
            var row = DeviceFolderGetRow(deviceFolder.Id);
            if (row == null) throw new Exception("DeviceFolder not found");
            if (deviceFolder.Parent == null)
                row.SetParentFolderIdNull();
            else
                row.ParentFolderId = deviceFolder.Parent.Id;
            row.Title = deviceFolder.Title;
            row._RlmUserName = UserName;
            DataAdapter.DeviceFolderUpdate(row);
        }
        public void DeviceFolderDelete(DeviceFolder deviceFolder)
        {
            var row = DeviceFolderGetRow(deviceFolder.Id);
            // A folder whose row is already gone is ignored.
            if (row == null)
                return;

            // Deletes depth-first: devices in this folder, then every child folder by recursion,
            // then this folder on the server, in the local table and in the cached list, so child
            // folders are removed before their parent.
            foreach (var child in DevicesGetInFolder(deviceFolder))
                DeviceDelete(child);

            foreach (var child in DeviceFolderGetChildren(deviceFolder))
                DeviceFolderDelete(child);

            DataAdapter.DeviceFolderDelete(deviceFolder.Id);

            // Only the table removal is done under the lock; the server call before it runs
            // outside.
            lock (DataStore)
            {
                DataStore.DeviceFolder.RemoveDeviceFolderRow(row);
            }
            DeviceFolders.Remove(deviceFolder);
        }

        private void RemoveDeletedDeviceFolders(List<DeviceFolder> newFolders)
        {
            // Iterates a copy made by ToArray because it removes from DeviceFolders, which is the
            // same list DeviceFoldersRefreshList passes in; removing from a list during foreach
            // over it would throw.
            foreach (var folder in newFolders.ToArray())
                if (!DeviceFolderTableContains(folder.Id))
                    DeviceFolders.Remove(folder);
        }

        private void UpdateDeviceFolders(List<DeviceFolder> newFolders)
        {
            foreach (var folder in newFolders)
                UpdateDeviceFolder(folder);
        }

        /// <summary>
        /// Copies title and parent onto the cached folder with the same id; an id not in the cache
        /// is ignored.
        /// </summary>
        private void UpdateDeviceFolder(DeviceFolder newFolder)
        {
            DeviceFolder folder = GetDeviceFolder(newFolder.Id);
            if (folder == null)
                return;
            folder.Title = newFolder.Title;
            folder.Parent = newFolder.Parent;
        }

        /// <summary>
        /// Linear search of the cached list by id; returns the cached instance or null.
        /// </summary>
        private DeviceFolder GetDeviceFolder(int deviceFolderId)
        {
            foreach (var df in DeviceFolders)
                if (df.Id == deviceFolderId)
                    return df;
            return null;
        }

        /// <summary>
        /// True when the cached list holds a folder with this id; DeviceFoldersRefreshList uses it
        /// to choose between updating in place and adding.
        /// </summary>
        public bool ContainsDeviceFolder(int folderId)
        {
            foreach (var folder in DeviceFolders)
                if (folder.Id == folderId)
                    return true;
            return false;
        }

        /// <summary>
        /// Checks the table rather than the cache, so RemoveDeletedDeviceFolders can spot cached
        /// folders whose rows are gone.
        /// </summary>
        private bool DeviceFolderTableContains(int deviceFolderId)
        {
            return DeviceFolderGetRow(deviceFolderId) != null;
        }

        /// <summary>
        /// Exact, case-sensitive match against cached folder titles with no trimming, unlike the
        /// device title checks.
        /// </summary>
        public bool DeviceFolderTitleExists(string title)
        {
            foreach (var folder in DeviceFolders)
                if (folder.Title == title)
                    return true;
            return false;
        }

        #endregion Device Folder

        #region Event Center

        /// <summary>
        /// Finds the event row for a notification history id, or null; this lookup takes no lock of
        /// its own.
        /// </summary>
        public DataStore.EventCenterRow EventCenterGet(int notificationHistoryId)
        {
            string filter = string.Format("NotificationHistoryId = {0}", notificationHistoryId);
            DataStore.EventCenterRow[] rows = DataStore.EventCenter.Select(filter) as DataStore.EventCenterRow[];
            if (rows.Length == 0)
                return null;
            return rows[0];
        }

        public void EventCenterAcknowledge(int notificationHistoryId, bool isAcknowledged, int userId, string userName)
        {
            // A missing row means nothing is changed locally or on the server.
            DataStore.EventCenterRow row = EventCenterGet(notificationHistoryId);
            if (row == null)
                return;
            EventCenterAcknowledgeRow(row, isAcknowledged, userId, userName);
        }

        /// <summary>
        /// Marks the event row acknowledged and records the user, copies the flag and user onto the
        /// matching NotificationHistory row if one exists, then reports the acknowledgement to the
        /// server as true after leaving the lock.
        /// </summary>
        private void EventCenterAcknowledgeRow(DataStore.EventCenterRow row, bool isAcknowledged, int userId, string userName)
        {
            if (row == null)
                return;

            lock (DataStore)
            {
                row.IsAcknowledged = true;
                row.AcknowledgedBy = userId;
                row.AcknowledgedByName = userName;
                DataStore.NotificationHistoryRow historyRow = NotificationHistoryRowGet(row.NotificationHistoryId);
                if (historyRow != null)
                {
                    historyRow.IsAcknowledged = true;
                    historyRow.AcknowledgedBy = userId;
                }
            }

            DataAdapter.EventCenterUpdate(row.NotificationHistoryId, true, userId, userName);
        }

        public void EventCenterAcknowledge(DataStore.EventCenterRow row)
        {
            // Acknowledges as the current user, so CurrentUser has to be set.
            EventCenterAcknowledgeRow(row, true, CurrentUser.Id, CurrentUser.Name);
        }

        public void EventCenterAcknowledgeAll()
        {
            EventCenterAcknowledgeAll(CurrentUser.Id, CurrentUser.Name);
        }

        public void EventCenterAcknowledgeAll(int userId, string username)
        {
            // The local event table is emptied at once, before the server is told, and the user is
            // then handed to the background worker.
            lock (DataStore.EventCenter)
                DataStore.EventCenter.Clear();

            UserInfo info = new UserInfo
            {
                Id = userId,
                Username = username
            };

            // The worker is created and wired once, on first use; later calls reuse it, and a call
            // made while it is still busy starts nothing beyond the clear above.
            if (ackNotificationWorker == null)
            {
                ackNotificationWorker = new System.ComponentModel.BackgroundWorker();
                ackNotificationWorker.DoWork += AckNotificationWorker_DoWork;
                ackNotificationWorker.RunWorkerCompleted += AckNotificationWorker_RunWorkerCompleted;
                ackNotificationWorker.RunWorkerAsync(info);
            }
            else if (!ackNotificationWorker.IsBusy)
                ackNotificationWorker.RunWorkerAsync(info);
        }

        public bool IsBusyProcessingAcknowledgeAll 
        { 
            get 
            { 
                // False before the first acknowledge-all; afterwards it reports whether the worker
                // is still running.
                return ackNotificationWorker == null ? false : ackNotificationWorker.IsBusy; 
            } 
        }

        /// <summary>
        /// Runs after DoWork finishes, including after its early return on an empty history table,
        /// and sends the acknowledge-all request to the server using the user carried in e.Result.
        /// </summary>
        private void AckNotificationWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            UserInfo info = (UserInfo)e.Result;
            DataAdapter.EventCenterAcknowledgeAll(info.Id, info.Username);
        }

        /// <summary>
        /// Runs on a worker thread and holds the DataStore lock while marking every unacknowledged
        /// history row locally with the user's id.
        /// </summary>
        private void AckNotificationWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            lock (DataStore)
            {
                UserInfo info = (UserInfo)e.Argument;
                // e.Result is set before the empty-table return so the completion handler always
                // receives the user.
                e.Result = info; // Pass this value to RunWorkerCompleted 
                if (DataStore.NotificationHistory.Rows.Count == 0)
                    return;
                DataStore.NotificationHistoryRow[] rows = DataStore.NotificationHistory.Select("IsAcknowledged = false") as DataStore.NotificationHistoryRow[];
                // The selected rows are copied into a second array before editing; rows in the
                // Deleted state are skipped, and any failure is logged rather than passed back to
                // the worker.
                DataStore.NotificationHistoryRow[] tempRows = new DataStore.NotificationHistoryRow[rows.Length];
                rows.CopyTo(tempRows, 0);

                try
                {
                    foreach (var row in tempRows)
                    {
                        if (row.RowState != DataRowState.Deleted)
                        {
                            row.IsAcknowledged = true;
                            row.AcknowledgedBy = info.Id;
                        }
                    }
                }
                catch (Exception ex)
                {
                    CoordinatorLogging.LogError("CoordinatorDataStore.EventCenterAcknowledgeAll", ex);
                }
            }
        }

        public void EventCenterAcknowledgeAllForDevice(int deviceId)
        {
            // Tells the server first, then acknowledges each local event row for the device; each
            // of those also sends its own per-notification update through
            // EventCenterAcknowledgeRow.
            DataAdapter.EventCenterAcknowledgeAllForDevice(CurrentUser.Id, CurrentUser.Name, deviceId);
            string filter = string.Format("DeviceId = {0}", deviceId);
            DataStore.EventCenterRow[] rows = DataStore.EventCenter.Select(filter) as DataStore.EventCenterRow[];
            foreach (var row in rows)
                EventCenterAcknowledge(row);
        }

        public void EventCenterAcknowledgeAllForCamera(int cameraId)
        {
            // Same order as the device version, filtered by CameraId instead.
            DataAdapter.EventCenterAcknowledgeAllForCamera(CurrentUser.Id, CurrentUser.Name, cameraId);
            string filter = string.Format("CameraId = {0}", cameraId);
            DataStore.EventCenterRow[] rows = DataStore.EventCenter.Select(filter) as DataStore.EventCenterRow[];
            foreach (var row in rows)
                EventCenterAcknowledge(row);
        }

        public void EventCenterPopulate(
            bool showAcknowledged, string notificationTypeFilter, DateTime startTime, DateTime endTime)
        {
            try
            {
                // With no current user nothing is loaded and no exception is raised.
                if (CurrentUser == null)
                    return;
                // BeginLoadData and EndLoadData wrap the load so the table suspends notifications,
                // index upkeep and constraints while rows arrive.
                DataStore.EventCenter.BeginLoadData();
                DataAdapter.EventCenterPopulate(
                    CurrentUser.Id, showAcknowledged, notificationTypeFilter, startTime, endTime);
                // The result set passes through RemoveUnpermissionedEventCenterNotifications
                // before loading, so rows the user has no rights to never reach the table.
                DataSet dataSet =
                    RemoveUnpermissionedEventCenterNotifications(
                        DataAdapter.EventCenterPopulate(
                            CurrentUser.Id, showAcknowledged, notificationTypeFilter, startTime, endTime));
                DataAdapter.LoadEventCenterNotifications(dataSet);
                DataStore.EventCenter.EndLoadData();
            }
            catch (EndpointNotFoundException)
            {
                // A missing service endpoint is rethrown as ServerNotFoundException so callers
                // handle a single exception type for an unreachable server.
                throw new ServerNotFoundException();
            }
        }

        private DataSet RemoveUnpermissionedEventCenterNotifications(DataSet dataSet)
        {
            // Returns null when the set is null, has no EventCenter table or that table is empty;
            // otherwise deletes rows the current user has no rights to and returns the same set.
            if (dataSet == null)
                return null;
            if (!dataSet.Tables.Contains("EventCenter"))
                return null;
            if (dataSet.Tables["EventCenter"].Rows.Count == 0)
                return null;
            // Rows are copied to an array first because deleting rows while enumerating the Rows
            // collection would change it mid-loop.
            DataRow[] rows = new DataRow[dataSet.Tables["EventCenter"].Rows.Count];
            dataSet.Tables["EventCenter"].Rows.CopyTo(rows, 0);
            foreach (DataRow row in rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;
                if (UserHasRightsToNotification(row))
                    continue;
                row.Delete();
            }
            // AcceptChanges removes the rows marked deleted, so the returned table holds only
            // permitted rows.
            dataSet.Tables["EventCenter"].AcceptChanges();

            return dataSet;
        }
        #endregion Event Center

        #region User Groups

        public List<Group> Groups
        {
            get
            {
                // Rebuilt from the UserGroup table on every read, so each read returns a new list
                // and adding to or removing from it does not change the store.
                List<Group> list = new List<Group>();
                lock (DataStore)
                {
                    foreach (DataStore.UserGroupRow row in DataStore.UserGroup.Rows)
                    {
                        Group group = GetGroup(row);
                        list.Add(group);
                    }
                }
                return list;
            }
        }

        private Group GetGroup(DataStore.UserGroupRow row)
        {
            // Null columns get defaults: auto-logout off, interval 10 and connection priority 1.
            Group group = new Group(row.Name, (!row.IsIsAutoLogoutNull() && Convert.ToBoolean(row.IsAutoLogout)), (row.IsAutoLogoutIntervalNull() ? 10 : row.AutoLogoutInterval));
            group.Id = row.UserGroupId;
            group.ConnectionPriority = row.IsConnectionPriorityNull() ? 1 : row.ConnectionPriority; // default priority
            // Members are read through the group-member relation; members with no linked user row
            // are skipped, the stored user name is decrypted with UsersKey to look the user up,
            // and users whose Name comes back empty are left out.
            foreach (DataStore.UserGroupMemberRow member in row.GetChildRows(DataStore.RelationUserGroupMemberUserGroup))
            {
                if (member.UserRow == null)
                    continue;
                User user = UserGet(Decrypt(UsersKey, member.UserRow.UserName));
                if (!string.IsNullOrEmpty(user.Name))
                    group.Users.Add(user);
            }
            return group;
        }

        private DataStore.UserGroupRow GetGroupRow(int groupId)
        {
            // Returns the first row with this group id or null; it takes no lock itself, while
            // GroupDelete and UserGroupMemberDeleteAll call it inside lock(DataStore).
            string filter = string.Format("UserGroupId = {0}", groupId);
            DataRow[] rows = DataStore.UserGroup.Select(filter);
            if (rows == null)
                return null;
            if (rows.Length == 0)
                return null;
            return rows[0] as DataStore.UserGroupRow;
        }

        public Group GetGroup(int groupId)
        {
            // Null when no row has this id; otherwise a newly built Group.
            DataStore.UserGroupRow row = GetGroupRow(groupId);
            if (row == null)
                return null;
            return GetGroup(row);
        }

        public void GroupAdd(Group group)
        {
            lock (DataStore)
            {
                // Add user group to the data set
                DataStore.UserGroupRow groupRow = DataStore.UserGroup.NewUserGroupRow();
                groupRow.Name = group.Name;
                groupRow.ConnectionPriority = group.ConnectionPriority;
                groupRow._Active = 1;
                groupRow._RlmDateTime = DateTime.Now;
                groupRow._RlmUserName = UserName;
                groupRow.IsAutoLogout = (byte)(group.IsAutoLogout ? 1 : 0);
                groupRow.AutoLogoutInterval = group.AutoLogoutInterval;
                // The server call returns the new id, which the chained assignment writes to both
                // the row and the group before the row joins the local table.
                groupRow.UserGroupId = group.Id = DataAdapter.GroupAdd(groupRow);

                // Update the data store
                DataStore.UserGroup.AddUserGroupRow(groupRow);
            }
            Groups.Add(group);
        }

        public void GroupUpdate(Group group)
        {
            // Throws when the group has no row. The local row is edited first, then a DataSet
            // holding the group, its members and its rights is built from the tables and sent to
            // the server.
            DataStore.UserGroupRow groupRow = GetGroupRow(group.Id);
            if (groupRow == null)
                throw new Exception("Group not found");
            groupRow.Name = group.Name;
            groupRow.ConnectionPriority = group.ConnectionPriority;
            groupRow._RlmDateTime = DateTime.Now;
            groupRow._RlmUserName = UserName;
            groupRow.IsAutoLogout = (byte)(group.IsAutoLogout ? 1 : 0);
            groupRow.AutoLogoutInterval = group.AutoLogoutInterval;
            DataSet dataSet = GetGroupPermissions(group.Id);
            if (dataSet != null)
                DataAdapter.GroupUpdate(dataSet);
        }

        public void GroupDelete(Group group)
        {
            // Under one lock it removes the group's non-LDAP member rows locally, deletes the
            // group on the server, then removes its row; the helper's own lock on DataStore
            // re-enters the monitor this thread already holds.
            lock (DataStore)
            {
                DataStore.UserGroupRow groupRow = GetGroupRow(group.Id);
                if (groupRow == null)
                    throw new Exception("Group not found");

                UserGroupMemberDeleteAll(group);
                DataAdapter.GroupDelete(groupRow);

                // Update the data store
                DataStore.UserGroup.Rows.Remove(groupRow);

                Groups.Remove(group);
            }
        }

        public void UserGroupMemberAdd(Group group, User user, bool isLdapGroupUser=false)
        {
            // Adds the membership row to the local table only, with no server call here; the audit
            // user name falls back to the member's own name when the store has no UserName.
            lock (DataStore)
            {
                // Add group member to the data set
                DataStore.UserGroupMemberRow row = DataStore.UserGroupMember.NewUserGroupMemberRow();
                row.UserGroupId = group.Id;
                row.UserId = user.Id;
                row._Active = 1;
                row._RlmDateTime = DateTime.Now;
                if (string.IsNullOrEmpty(UserName))
                    row._RlmUserName= user.Name;
                else
                    row._RlmUserName = UserName;
                row.IsLdapGroupUser = isLdapGroupUser;

                // Update the data store
                DataStore.UserGroupMember.AddUserGroupMemberRow(row);
            }
        }

        public void UserGroupMemberDelete(Group group, User user)
        {
            lock (DataStore)
            {
                // Removes only the first row linking this user and group; the break is required
                // because removing a row while enumerating Rows changes the collection under the
                // loop.
                foreach (DataStore.UserGroupMemberRow row in DataStore.UserGroupMember.Rows)
                {
                    if (row.UserId == user.Id && row.UserGroupId == group.Id)
                    {
                        // Update the data store
                        DataStore.UserGroupMember.RemoveUserGroupMemberRow(row);
                        break;
                    }
                }
            }
        }

        public void UserGroupMemberDeleteLdap(Group grp, User user)
        {
            lock (DataStore)
            {
                // Removes every row linking the user and group, LDAP-sourced or not; Select
                // returns a separate array, so removing rows inside the loop does not disturb it.
                DataStore.UserGroupMemberRow[] rows =
                     DataStore.UserGroupMember.Select(string.Format("UserId={0} AND UserGroupId={1}", user.Id, grp.Id)) as DataStore.UserGroupMemberRow[];
                if (rows == null)
                    return;
                foreach (var row in rows)
                    DataStore.UserGroupMember.RemoveUserGroupMemberRow(row);
            }
        }

        public void UserGroupMemberDeleteAll(Group group)
        {
            lock (DataStore)
            {
                // Throws when the group row is missing. Only non-LDAP memberships are removed, so
                // LDAP-sourced members stay attached to the group.
                DataStore.UserGroupRow groupRow = GetGroupRow(group.Id);
                if (groupRow == null)
                    throw new Exception("Group not found");
                foreach (DataStore.UserGroupMemberRow row in groupRow.GetUserGroupMemberRows())
                {
                    if (!row.IsLdapGroupUser)
                        DataStore.UserGroupMember.RemoveUserGroupMemberRow(row);
                }
            }
        }

        public bool GroupNameExists(string groupName)
        {
            // Case-insensitive comparison without trimming; each call rebuilds Groups from the
            // table.
            foreach (Group group in Groups)
                if (string.Compare(groupName, group.Name, true) == 0)
                    return true;
            return false;
        }

        /// <summary>
        /// Return a DataSet that contains users, groups, group permissions
        /// </summary>
        private DataSet GetGroupPermissions(int groupId)
        {
            // Holding the lock keeps the four tables from changing while the snapshot is copied.
            lock (DataStore)
            {
                return DoGetGroupPermissions(groupId);
            }
        }

        private DataSet DoGetGroupPermissions(int groupId)
        {
            // Copies the rows for one group into new tables sharing the store's schemas (Clone
            // copies structure, not data) and returns them in a new DataSet in the order group,
            // members, right directories, right permissions. Returns null when no group row
            // matches.
            DataSet dataSet = new DataSet();

            // Get group
            DataStore.UserGroupDataTable groupTable = DataStore.UserGroup.Clone() as DataStore.UserGroupDataTable;
            // The same "UserGroupId = n" filter is reused on the member and right-directory
            // tables, which therefore need a UserGroupId column.
            string filter = string.Format("UserGroupId = {0}", groupId);
            DataStore.UserGroupRow[] groupRows = DataStore.UserGroup.Select(filter) as DataStore.UserGroupRow[];
            if (groupRows == null)
                return null;
            if (groupRows.Length == 0)
                return null;
            foreach (DataRow groupRow in groupRows)
                groupTable.ImportRow(groupRow);

            // Get members
            DataStore.UserGroupMemberDataTable memberTable = DataStore.UserGroupMember.Clone() as DataStore.UserGroupMemberDataTable;
            DataStore.UserGroupMemberRow[] memberRows = DataStore.UserGroupMember.Select(filter) as DataStore.UserGroupMemberRow[];
            if (memberRows != null && memberRows.Length != 0)
            {
                foreach (DataRow memberRow in memberRows)
                    memberTable.ImportRow(memberRow);
            }

            // Get group rights
            DataStore.UserGroupRightDirectoryDataTable userRightDirectoryTable = DataStore.UserGroupRightDirectory.Clone() as DataStore.UserGroupRightDirectoryDataTable;
            DataStore.UserGroupRightPermissionDataTable userRightPermissionTable = DataStore.UserGroupRightPermission.Clone() as DataStore.UserGroupRightPermissionDataTable;
            DataStore.UserGroupRightDirectoryRow[] userRightDirectoryRows = DataStore.UserGroupRightDirectory.Select(filter) as DataStore.UserGroupRightDirectoryRow[];
            if (userRightDirectoryRows != null && userRightDirectoryRows.Length != 0)
            {
                foreach (var rightDirectoryRow in userRightDirectoryRows)
                {
                    userRightDirectoryTable.ImportRow(rightDirectoryRow);
                    // Permission rows are linked by directory id, so they are gathered per
                    // directory; a group with no directories yields an empty permission table.
                    string rightsFilter = string.Format("UserGroupRightDirectoryId = {0}", rightDirectoryRow.UserGroupRightDirectoryId);
                    DataStore.UserGroupRightPermissionRow[] userRightPermissionRows = DataStore.UserGroupRightPermission.Select(rightsFilter) as DataStore.UserGroupRightPermissionRow[];
                    if (userRightPermissionRows != null && userRightPermissionRows.Length != 0)
                    {
                        foreach (var permissionRow in userRightPermissionRows)
                            userRightPermissionTable.ImportRow(permissionRow);
                    }
                }
            }

            dataSet.Tables.Add(groupTable);
            dataSet.Tables.Add(memberTable);
            dataSet.Tables.Add(userRightDirectoryTable);
            dataSet.Tables.Add(userRightPermissionTable);
            return dataSet;
        }

        #endregion User Groups

        #region Users

        public void GroupsAndUsersSyncWithServer()
        {
            // Empties every user and group table and resets _users, then asks the server to refill
            // them; clearing has to come first or it would wipe the freshly loaded rows.
            GroupsAndUsersClearCache();
            GroupsAndUsersPopulate();
        }

        private void GroupsAndUsersClearCache()
        {
            lock (DataStore)
            {
                DataStore.User.Clear();
                DataStore.UserRightDirectory.Clear();
                DataStore.UserRightPermission.Clear();
                DataStore.UserGroup.Clear();
                DataStore.UserGroupMember.Clear();
                DataStore.UserGroupRightDirectory.Clear();
                DataStore.UserGroupRightPermission.Clear();
                _users = null;
            }
        }

        public void GroupsAndUsersPopulate()
        {
            // Filling is done entirely by DataAdapter; this wrapper takes no lock.
            DataAdapter.GroupsAndUsersPopulate();
        }

        public int GetAutoLogoutInterval(int userId)
        {
            // Reloads groups from the server, collects every auto-logout group containing the
            // user, and returns the largest interval times 60; for example groups with 5 and 15
            // give 15 * 60 = 900. Returns 0 when no such group contains the user.
            var groups = GetGroups();
            var autoLogoutGroupIntervals = new List<Group>();
            foreach (var group in groups)
            {
                foreach(var user in group.Users)
                {
                    if(userId == user.Id && group.IsAutoLogout)
                    {
                        autoLogoutGroupIntervals.Add(group);
                    }
                }
            }

            // take the longest interval and convert it from minutes to seconds
            if(autoLogoutGroupIntervals.Count > 0)
            {
                return autoLogoutGroupIntervals.OrderByDescending(g => g.AutoLogoutInterval)
                                               .FirstOrDefault().AutoLogoutInterval * 60; 
            }
            // return 0 if we have no auto logout values
            return 0;
        }

        /// <summary>
        /// The group table is cleared and reloaded from the server on every call, while holding
        /// the lock.
        /// </summary>
        public List<Group> GetGroups()
        {
            List<Group> list = new List<Group>();
            lock (DataStore)
            {
                DataStore.UserGroup.Clear();
                DataAdapter.GroupsAndUsersPopulate();

                // Groups are built after the reload, so each one reflects what the server returned
                // on this call.
                foreach (DataStore.UserGroupRow row in DataStore.UserGroup.Rows)
                {
                    Group group = GetGroup(row);
                    list.Add(group);
                }
            }
            return list;
        }

        #endregion Users

        #region Intrusion Panels

        public List<IntrusionPanel> IntrusionPanels
        {
            get
            {
                // Built once under the lock from the IntrusionPanel table and then kept; panels
                // added to the table afterwards are not in this list, though IntrusionPanelGet can
                // still build them from their rows.
                lock (DataStore)
                {
                    if (_intrusionPanels != null)
                        return _intrusionPanels;
                    _intrusionPanels = new List<IntrusionPanel>();
                    foreach (DataStore.IntrusionPanelRow row in DataStore.IntrusionPanel.Rows)
                    {
                        IntrusionPanel p = IntrusionPanelCreate(row);
                        _intrusionPanels.Add(p);
                    }
                    return _intrusionPanels;
                }
            }
        }

        public IntrusionPanel IntrusionPanelCreate(DataStore.IntrusionPanelRow row)
        {
            // A null row gives null. A folder is attached only when the folder id is present and
            // not negative.
            if (row == null)
                return null;
            IntrusionPanel panel = new IntrusionPanel();
            panel.Id = row.Id;
            if (!row.IsIntrusionPanelFolderIdNull() && row.IntrusionPanelFolderId >= 0)
                panel.Folder = IntrusionPanelFolderGet(row.IntrusionPanelFolderId);
            panel.Title = row.Title;
            panel.IPAddress = row.Address;
            panel.Port = row.Port;
            try
            {
                // An empty stored MAC gives PhysicalAddress.None, and so does one that fails to
                // parse, so a bad value does not throw out of this method.
                panel.MacAddress = string.IsNullOrEmpty(row.MacAddress) ? PhysicalAddress.None : PhysicalAddress.Parse(row.MacAddress.ToUpper());
            }
            catch
            {
                panel.MacAddress = PhysicalAddress.None;
            }
            panel.SerialNumber = row.IsSerialNumberNull() ? null : row.SerialNumber;
            panel.Model = row.Model;
            // Initial connection is unencrypted
            if (row.Username.StartsWith("unencrypt_"))
            {
                panel.UserName = row.Username;
                panel.Password = row.Password;
            }
            else
            {
                panel.UserName = Decrypt(panel.Id, row.Username);
                panel.Password = Decrypt(panel.Id, row.Password);
            }
            panel.UseSsl = row.IsSslEnable;
            panel.IsOnline = row.IsActive;
            // When settings XML is present it is deserialized into status info whose areas and
            // sensors are appended to the panel and pointed back at it; if deserializing yields
            // null, the panel is returned without them.
            if (!row.IsSettingsNull())
            {
                panel.Settings = row.Settings;
                IntrusionPanelStatusInfo statusInfo = (IntrusionPanelStatusInfo)XmlSerializerEx.GetObjectFromXml(typeof(IntrusionPanelStatusInfo), row.Settings, string.Empty);
                if (statusInfo == null)
                    return panel;
                panel.Areas.AddRange(statusInfo.Areas);
                panel.Sensors.AddRange(statusInfo.Sensors);
                panel.SessionId = statusInfo.SessionId;
                foreach (var area in panel.Areas)
                    area.Panel = panel;
                foreach (var sensor in panel.Sensors)
                    sensor.Panel = panel;
            }
            return panel;
        }

        public IntrusionPanel IntrusionPanelGet(int panelId, bool update = false)
        {
            // With update false, a cached panel is refreshed from its current row and returned;
            // with update true, or when the id is not cached, a new panel is built from the row
            // and is not added to the cache.
            if (!update)
            {
                foreach (var panel in IntrusionPanels)
                {
                    if (panel.Id == panelId)
                    {
                        DataStore.IntrusionPanelRow r = GetIntrusionPanelRow(panelId);
                        // A cached panel whose row is gone from the table yields null.
                        if (r == null)
                            return null;
                        // Settings are re-parsed only when the stored XML text differs from the
                        // last text seen; here areas and sensors are replaced rather than appended
                        // as in IntrusionPanelCreate.
                        if (!r.IsSettingsNull() && r.Settings != panel.Settings)
                        {
                            panel.Settings = r.Settings;
                            IntrusionPanelStatusInfo statusInfo = (IntrusionPanelStatusInfo)XmlSerializerEx.GetObjectFromXml(typeof(IntrusionPanelStatusInfo), r.Settings, string.Empty);
                            if (statusInfo == null)
                                return panel;
                            panel.Areas = statusInfo.Areas;
                            panel.Sensors = statusInfo.Sensors;
                            panel.SessionId = statusInfo.SessionId;
                            foreach (var area in panel.Areas)
                                area.Panel = panel;
                            foreach (var sensor in panel.Sensors)
                                sensor.Panel = panel;
                        }
                        // The MAC address is refreshed only when the row has one; an empty value
                        // keeps the cached address.
                        if (!string.IsNullOrEmpty(r.MacAddress))
                        {
                            try
                            {
                                panel.MacAddress = PhysicalAddress.Parse(r.MacAddress.ToUpper());
                            }
                            catch
                            {
                                panel.MacAddress = PhysicalAddress.None;
                            }
                        }
                        return panel;
                    }
                }
            }
            DataStore.IntrusionPanelRow row = GetIntrusionPanelRow(panelId);
            if (row == null)
                return null;
            return IntrusionPanelCreate(row);
        }

        #endregion Intrusion Panels
    }
}
