/*
 * Keeps the coordinator's in-memory DataSet of network-switch device folders and notification
 * history in step with the database and with what the current user may see. Folder edits take the
 * DataStore lock, write the typed row through DataAdapter and then call AcceptChanges. Folder
 * deletion first works through the devices and subfolders inside the folder. The
 * BuildListOfPermissioned methods fill private id-keyed dictionaries from the current user's
 * permissions, and NotificationsRemoveUnpermissionedNotifications later reads those dictionaries
 * to drop history rows, so NotificationsPopulate has to run before filtering. New notifications
 * are classified by type name, address or MAC address and routed to a matching row builder whose
 * row is passed to DataAdapter. NotificationCreate turns a stored row back into a Notification.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EvsaNia;


namespace FenvoBex.TruNav.Common
{
    public partial class CoordinatorDataStore
    {
        /// <summary>
        /// Copies an edited folder's parent and title onto its cached row and persists it. The
        /// whole read-modify-write runs under the DataStore lock, so a refresh or delete that also
        /// takes the lock cannot change the table between the lookup and the save.
        /// </summary>
        public void NetworkSwitchDeviceFolderUpdate(NetworkSwitchDeviceFolder acpFolder)
        {
            lock (DataStore)
            {
                DataStore.NetworkSwitchDeviceFolderRow acpFolderRow = NetworkSwitchDeviceFolderGetRow(acpFolder.Id);
                // An unknown id throws instead of inserting, so this method only edits folders
                // that already have a row in the table.
                if (acpFolderRow == null)
                {

                    throw new Exception("NetworkSwitchDeviceUpdate Device Not Found");
                }

                // A root folder (no Parent) stores DBNull in ParentFolderId, and
                // NetworkSwitchDeviceFoldersRefresh reads that back as a null Parent.
                if (acpFolder.Parent == null)
                {
                    acpFolderRow.SetParentFolderIdNull();
                }
                else
                {
                    acpFolderRow.ParentFolderId = acpFolder.Parent.Id;
                }

                acpFolderRow.Title = acpFolder.Title;

                acpFolderRow._RlmUserName = UserName;
                // The database write comes before AcceptChanges, so if the adapter throws, the row
                // stays Modified and the in-memory table still shows the edit as pending.
                DataAdapter.NetworkSwitchDeviceFolderUpdate(acpFolderRow);
                DataStore.NetworkSwitchDeviceFolder.AcceptChanges();
            }
        }

        /// <summary>
        /// Deletes a folder depth-first: devices in it go first, each followed by an audit entry,
        /// then every subfolder through a recursive call, and only then this folder's own database
        /// row, table row and cached object. Because subfolders are handled before the parent, none
        /// remains when the parent row is removed. The row lookup and the recursion run outside the
        /// DataStore lock; only the final removal is locked.
        /// </summary>
        public void NetworkSwitchDeviceFolderDelete(NetworkSwitchDeviceFolder acpFolder)
        {
            DataStore.NetworkSwitchDeviceFolderRow folderRow = NetworkSwitchDeviceFolderGetRow(acpFolder.Id);
            if (folderRow == null)
            {
                throw new Exception("NetworkSwitchDeviceUpdate Device Not Found");
            }

            List<NetworkSwitchDevice> list = NetworkSwitchesGetInFolder(acpFolder);
            // The audit label is looked up once and reused for every device in the folder.
            string nsText = CoordinatorText.GetText(TextId.NetworkSwitch_PhysicalDevice);
            foreach (NetworkSwitchDevice nsDevice in list)
            {
                NetworkSwitchDeviceDelete(nsDevice);
                AuditHistoryAdd(AuditEvents.NetworkSwitchDevice, nsDevice.Title, nsText);
            }

            // Recursion depth equals the folder nesting depth; a folder with no children ends the
            // recursion here.
            foreach (NetworkSwitchDeviceFolder childFolder in NetworkSwitchDeviceFolderGetChildren(acpFolder))
            {
                NetworkSwitchDeviceFolderDelete(childFolder);
            }

            lock (DataStore)
            {
                // The database row is removed first, then the typed table row and the cached
                // object, and AcceptChanges clears any pending state on the table.
                DataAdapter.NetworkSwitchDeviceFolderDelete(acpFolder.Id);
                DataStore.NetworkSwitchDeviceFolder.RemoveNetworkSwitchDeviceFolderRow(folderRow);
                NetworkSwitchDeviceFolders.Remove(acpFolder);
                DataStore.NetworkSwitchDeviceFolder.AcceptChanges();
            }
        }

        /// <summary>
        /// Linear scan over the cached folders using ordinal, case-sensitive string equality, so
        /// "Floor 1" and "floor 1" count as different titles; an empty collection returns false.
        /// </summary>
        public bool NetworkSwitchDeviceFolderTitleExists(string title)
        {
            foreach (NetworkSwitchDeviceFolder folder in NetworkSwitchDeviceFolders)
            {
                if (folder.Title == title)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Rebuilds the folder table from the database while keeping the existing folder objects,
        /// so references held elsewhere stay valid. A row whose id is already cached updates that
        /// object's Title and Parent in place; any other row gets a folder from
        /// NetworkSwitchDeviceFolderGet, which is appended to the cache.
        /// </summary>
        public void NetworkSwitchDeviceFoldersRefresh()
        {
            lock (DataStore)
            {
                // The table is cleared before it is repopulated, so rows removed in the database
                // disappear from memory instead of lingering.
                DataStore.NetworkSwitchDeviceFolder.Clear();
                DataAdapter.NetworkSwitchDeviceFoldersPopulate();

                foreach (DataStore.NetworkSwitchDeviceFolderRow row in DataStore.NetworkSwitchDeviceFolder.Rows)
                {
                    NetworkSwitchDeviceFolder folder;
                    if (ContainsNetworkSwitchDeviceFolder(row.SwitchFolderId))
                    {

                        folder = GetNetworkSwitchDeviceFolder(row.SwitchFolderId);
                        folder.Title = row.Title;
                        // A DBNull ParentFolderId maps back to a root folder, the reverse of what
                        // NetworkSwitchDeviceFolderUpdate stores.
                        folder.Parent = row.IsParentFolderIdNull() ? null : NetworkSwitchDeviceFolderGet(row.ParentFolderId);
                    }
                    else
                    {
                        folder = NetworkSwitchDeviceFolderGet(row.SwitchFolderId);
                        NetworkSwitchDeviceFolders.Add(folder);
                    }
                }

                // Both helpers run only after every row has been merged into the cache.
                // Permissions are reapplied after them, and all of this still happens inside the
                // lock.
                RemoveDeletedNetworkSwitchDeviceFolders(NetworkSwitchDeviceFolders);
                UpdateNetworkSwitchDeviceFolders(NetworkSwitchDeviceFolders);

                CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
            }
        }

        #region Notifications - placed in DataStore because it works with the DataSet which is in DataStore

        /// <summary>
        /// Rebuilds every permission dictionary for the current user. The order matters: the
        /// access-control and intrusion builders consult _permissionedDevices, so the device and
        /// camera list must be filled first. UserHasRightsToNotification reads these dictionaries,
        /// so this must run before NotificationsRemoveUnpermissionedNotifications.
        /// </summary>
        public void NotificationsPopulate()
        {
            BuildListOfPermissionedDevicesAndCameras();
            BuildListOfPermissionedAccesControlPanel();
            BuildListOfPermissionedIntrusionDetectionPanel();
            BuildListOfPermissionedDecoders();
            BuildListOfPermissionedNetworkSwitchDevices();
        }

        /// <summary>
        /// Fills _permissionedDevices with devices the user may view notifications for. It fills
        /// _permissionedCameras with every permitted camera under each device, whether the camera
        /// is listed directly or under the device's encoders, panoramic, multi-view or thermal
        /// groupings. A camera is judged on its own Camera permission, whether or not its device
        /// passed.
        /// </summary>
        public void BuildListOfPermissionedDevicesAndCameras()
        {
            _permissionedDevices.Clear();
            _permissionedCameras.Clear();

            foreach (Device device in Devices)
            {
                if (NotificationsFromDeviceHavePermissions(device))
                {
                    // The ContainsKey guard keeps Dictionary.Add from throwing ArgumentException
                    // on a repeated id; the first object seen for an id is kept.
                    if (!_permissionedDevices.ContainsKey(device.Id))
                    {
                        _permissionedDevices.Add(device.Id, device);
                    }
                }

                foreach (Camera camera in device.Cameras)
                {
                    if (NotificationsFromCameraHavePermissions(camera))
                    {
                        if (!_permissionedCameras.ContainsKey(camera.Id))
                        {
                            _permissionedCameras.Add(camera.Id, camera);
                        }
                    }
                }

                // Nested cameras get the same permission check and duplicate guard as direct ones,
                // so a camera reachable through several groupings is stored once.
                foreach (Encoder enc in device.Encoders)
                {
                    foreach (Camera camera in enc.Cameras)
                    {
                        if (NotificationsFromCameraHavePermissions(camera))
                        {
                            if (!_permissionedCameras.ContainsKey(camera.Id))
                            {
                                _permissionedCameras.Add(camera.Id, camera);
                            }
                        }
                    }
                }

                foreach (CameraPanoramic cameraPanoramic in device.PanoramicCameras)
                {
                    foreach (Camera camera in cameraPanoramic.Cameras)
                    {
                        if (NotificationsFromCameraHavePermissions(camera))
                        {
                            if (!_permissionedCameras.ContainsKey(camera.Id))
                            {
                                _permissionedCameras.Add(camera.Id, camera);
                            }
                        }
                    }
                }

                foreach (CameraMultiViewer multiViewerCamera in device.MultiViewCameras)
                {
                    foreach (Camera camera in multiViewerCamera.Cameras)
                    {
                        if (NotificationsFromCameraHavePermissions(camera))
                        {
                            if (!_permissionedCameras.ContainsKey(camera.Id))
                            {
                                _permissionedCameras.Add(camera.Id, camera);
                            }
                        }
                    }
                }

                foreach (CameraThermal thermalCam in device.ThermalCameras)
                {
                    foreach (Camera camera in thermalCam.Cameras)
                    {
                        if (NotificationsFromCameraHavePermissions(camera))
                        {
                            if (!_permissionedCameras.ContainsKey(camera.Id))
                            {
                                _permissionedCameras.Add(camera.Id, camera);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the access-control panels the user may manage notifications for, keyed by panel
        /// id. A panel whose id is already a key of _permissionedDevices is not added, so the
        /// result depends on the device list being built first.
        /// </summary>
        public void BuildListOfPermissionedAccesControlPanel()
        {
            _permissionedAccessControlDevices.Clear();
            foreach (AccessControlPanel panel in AccessControlPanels)
            {
                if (!CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.AccsessControlPanel, panel.Id, PermissionCodeEnum.ManageAccessNotifications))
                {
                    continue;
                }

                if (!_permissionedDevices.ContainsKey(panel.Id))
                {
                    _permissionedAccessControlDevices.Add(panel.Id, panel);
                }
            }
        }

        /// <summary>
        /// Same pattern as the access-control builder, using the intrusion panel node type and
        /// ManageIntrusionNotifications, with the same skip for ids already in
        /// _permissionedDevices.
        /// </summary>
        public void BuildListOfPermissionedIntrusionDetectionPanel()
        {
            _permissionedIntrusionPanelDevices.Clear();
            foreach (IntrusionPanel panel in IntrusionPanels)
            {
                if (!CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                    DirectoryNodeType.IntrusionPanel, panel.Id, PermissionCodeEnum.ManageIntrusionNotifications))
                {
                    continue;
                }

                if (!_permissionedDevices.ContainsKey(panel.Id))
                {
                    _permissionedIntrusionPanelDevices.Add(panel.Id, panel);
                }
            }
        }

        /// <summary>
        /// Device-level check behind _permissionedDevices: the Device node with ViewNotifications.
        /// </summary>
        private bool NotificationsFromDeviceHavePermissions(Device device)
        {
            return CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Device, device.Id,
                PermissionCodeEnum.ViewNotifications);
        }

        /// <summary>
        /// Decoders are admitted on ManageDecoder rather than on a view permission; duplicates are
        /// skipped as in the other builders.
        /// </summary>
        public void BuildListOfPermissionedDecoders()
        {
            _permissionedDecoders.Clear();

            foreach (Decoder decoder in Decoders)
            {
                if (NotificationsFromDecoderHavePermissions(decoder))
                {
                    if (!_permissionedDecoders.ContainsKey(decoder.Id))
                    {
                        _permissionedDecoders.Add(decoder.Id, decoder);
                    }
                }
            }
        }

        private bool NotificationsFromDecoderHavePermissions(Decoder device)
        {
            return CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Decoder, device.Id, PermissionCodeEnum.ManageDecoder);
        }

        private bool NotificationsFromCameraHavePermissions(Camera camera)
        {
            return CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id,
                PermissionCodeEnum.ViewNotifications);
        }

        /// <summary>
        /// Network switches are admitted on ManageNetworkSwitch and keyed by switch id.
        /// </summary>
        public void BuildListOfPermissionedNetworkSwitchDevices()
        {
            _permissionedNetworkSwitchDevices.Clear();

            foreach (NetworkSwitchDevice nsSwitch in NetworkswitchDevices)
            {
                if (NotificationsFromNetworkSwitchHavePermissions(nsSwitch))
                {
                    if (!_permissionedNetworkSwitchDevices.ContainsKey(nsSwitch.Id))
                    {
                        _permissionedNetworkSwitchDevices.Add(nsSwitch.Id, nsSwitch);
                    }
                }
            }
        }

        private bool NotificationsFromNetworkSwitchHavePermissions(NetworkSwitchDevice netswitch)
        {
            return CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.NetworkSwitchDevice, netswitch.Id, PermissionCodeEnum.ManageNetworkSwitch);
        }

        /// <summary>
        /// Deletes from a caller's DataSet every NotificationHistory row the current user may not
        /// see, then commits the deletions. A null DataSet, a missing table or an empty table
        /// returns with nothing changed.
        /// </summary>
        private void NotificationsRemoveUnpermissionedNotifications(DataSet dataSet)
        {
            if (dataSet == null)
            {
                return;
            }
            if (!dataSet.Tables.Contains(NotificationHistoryTableName))
            {
                return;
            }
            if (dataSet.Tables[NotificationHistoryTableName].Rows.Count == 0)
            {
                return;
            }

            // Rows are copied into an array first, because DataRow.Delete on an Added row removes
            // it from the collection at once, which would break a foreach over Rows.
            DataRow[] rows = new DataRow[dataSet.Tables[NotificationHistoryTableName].Rows.Count];
            dataSet.Tables[NotificationHistoryTableName].Rows.CopyTo(rows, 0);

            foreach (DataRow notificationHistoryRow in rows)
            {
                // Rows already marked Deleted are skipped, because reading their fields would
                // throw DeletedRowInaccessibleException.
                if (notificationHistoryRow.RowState != DataRowState.Deleted)
                {
                    if (!UserHasRightsToNotification(notificationHistoryRow))
                    {
                        notificationHistoryRow.Delete();
                    }
                }
            }

            // AcceptChanges turns the Deleted marks into actual removals, so afterwards the table
            // holds only permitted rows. It also accepts any other pending edits in that table.
            dataSet.Tables[NotificationHistoryTableName].AcceptChanges();
        }

        /// <summary>
        /// Decides visibility from the row's type code and ids in a fixed order: access-control
        /// types, then intrusion types, then the three custom plugin types (always visible), then
        /// the general view check, then the prebuilt id dictionaries. For example, a row with
        /// DeviceId 12 that fails the view check is still visible if 12 is a permissioned
        /// access-control panel, intrusion panel or network switch.
        /// </summary>
        private bool UserHasRightsToNotification(DataRow notificationHistoryRow)
        {

            // StartsWith makes this a prefix match on the stored code, so any type name that
            // begins with the AccessControlRelease name takes this branch.
            if (notificationHistoryRow["NotificationTypeCode"].ToString().StartsWith(NotificationType.AccessControlRelease.ToString()))
            {
                return UserHasPermissionToViewAccessPanelNotification(notificationHistoryRow);
            }

            // Rows whose code begins with "uSyncSrio" are judged by intrusion permissions here,
            // although IsUltraSyncNotificationIntrusion returns false for that prefix.
            if (notificationHistoryRow["NotificationTypeCode"].ToString().StartsWith(NotificationType.IdsAlarm.ToString()) ||
                notificationHistoryRow["NotificationTypeCode"].ToString().StartsWith("uSyncSrio"))
            {
                return UserHasPermissionToViewIntrusionPanelNotification(notificationHistoryRow);
            }

            if (notificationHistoryRow["NotificationTypeCode"].ToString() == NotificationType.CustomNotificationPluginsType1.ToString())
            {
                return true;
            }

            if (notificationHistoryRow["NotificationTypeCode"].ToString() == NotificationType.CustomNotificationPluginsType2.ToString())
            {
                return true;
            }

            if (notificationHistoryRow["NotificationTypeCode"].ToString() == NotificationType.CustomNotificationPluginsType3.ToString())
            {
                return true;
            }

            if (UserHasPermissionToViewNotification(notificationHistoryRow))
            {
                return true;
            }

            int deviceId;

            // A DeviceId that is DBNull or not an integer gives an empty or unparsable string, so
            // the row is hidden.
            if (!int.TryParse(notificationHistoryRow["DeviceId"].ToString(), out deviceId))
            {
                return false;
            }

            if (_permissionedAccessControlDevices.ContainsKey(deviceId))
            {
                return true;
            }

            if (_permissionedIntrusionPanelDevices.ContainsKey(deviceId))
            {
                return true;
            }

            if (_permissionedNetworkSwitchDevices.ContainsKey(deviceId))
            {
                return true;
            }

            int cameraId;
            
            if (!int.TryParse(notificationHistoryRow["DeviceId"].ToString(), out cameraId))
            {
                return false;
            }

            // A null CameraId, or one of -1, marks a device-level row, which is visible if the
            // device is a permissioned decoder or device. Example: DeviceId 7 and CameraId -1,
            // with 7 in _permissionedDecoders, gives true.
            if (notificationHistoryRow.IsNull("CameraId") || Convert.ToInt16(notificationHistoryRow["CameraId"]) == -1)
            {
                if (_permissionedDecoders.ContainsKey(deviceId))
                {
                    return true;
                }

                if (_permissionedDevices.ContainsKey(deviceId))
                {
                    return true;
                }

                return false;
            }

            if (!int.TryParse(notificationHistoryRow["CameraId"].ToString(), out cameraId))
            {
                return false;
            }

            // A camera row needs both the camera and its device in the dictionaries: camera 40 on
            // device 7 is hidden if device 7 is missing, even when camera 40 is present.
            return _permissionedCameras.ContainsKey(cameraId) && _permissionedDevices.ContainsKey(deviceId);
        }

        /// <summary>
        /// A server-wide grant, checked on node id 0, admits every access-control row. Otherwise
        /// the panel named by DeviceId must grant ManageAccessNotifications, and an unparsable
        /// DeviceId returns false.
        /// </summary>
        private bool UserHasPermissionToViewAccessPanelNotification(DataRow notificationHistoryRow)
        {
            if (CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.ManageAccessNotifications))
            {
                return true;
            }

            int deviceId;
            if (!int.TryParse(notificationHistoryRow["DeviceId"].ToString(), out deviceId))
            {
                return false;
            }

            return CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.AccsessControlPanel, deviceId, PermissionCodeEnum.ManageAccessNotifications);

        }

        /// <summary>
        /// Same two-step check as the access-control version, using the intrusion node type and
        /// ManageIntrusionNotifications.
        /// </summary>
        private bool UserHasPermissionToViewIntrusionPanelNotification(DataRow notificationHistoryRow)
        {
            if (CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.ManageIntrusionNotifications))
            {
                return true;
            }

            int deviceId;

            if (!int.TryParse(notificationHistoryRow["DeviceId"].ToString(), out deviceId))
            {
                return false;
            }

            return CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.IntrusionPanel, deviceId, PermissionCodeEnum.ManageIntrusionNotifications);
        }

        /// <summary>
        /// Server-wide ViewNotifications admits every row. Otherwise a row with a null CameraId is
        /// checked against its device and any other row against its camera; an unparsable id
        /// returns false.
        /// </summary>
        private bool UserHasPermissionToViewNotification(DataRow notificationHistoryRow)
        {
            if (CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.ViewNotifications))
            {
                return true;
            }

            int id;

            if (notificationHistoryRow.IsNull("CameraId"))
            {
                if (!int.TryParse(notificationHistoryRow["DeviceId"].ToString(), out id))
                {
                    return false;
                }

                return CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Device, id, PermissionCodeEnum.ViewNotifications);
            }

            if (!int.TryParse(notificationHistoryRow["CameraId"].ToString(), out id))
            {
                return false;
            }

            return CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, id, PermissionCodeEnum.ViewNotifications);
        }

        /// <summary>
        /// Removes the device's rows from the in-memory NotificationHistory table only; no
        /// DataAdapter call is made here. The filter is an integer equality such as DeviceId=12,
        /// and AcceptChanges makes the deletions final.
        /// </summary>
        public void NotificationsDeleteForDevice(int deviceId)
        {
            lock (DataStore)
            {
                string filter = string.Format("DeviceId={0}", deviceId);
                foreach (DataStore.NotificationHistoryRow row in DataStore.NotificationHistory.Select(filter) as DataStore.NotificationHistoryRow[])
                {
                    row.Delete();
                }

                DataStore.NotificationHistory.AcceptChanges();
            }
        }

        /// <summary>
        /// Drops in-memory notification rows older than the retention window. With daysToRetain 30,
        /// the cutoff is the local time thirty days ago, and every row starting before it is
        /// deleted and then removed by AcceptChanges.
        /// </summary>
        public void NotificationsDeleteForPurge(int daysToRetain)
        {
            lock (DataStore)
            {
                DateTime dateToPurge = DateTime.Now.AddDays(-daysToRetain);
                string filter = string.Format("StartDateTime < '{0}'", dateToPurge);

                foreach (DataStore.NotificationHistoryRow row in DataStore.NotificationHistory.Select(filter) as DataStore.NotificationHistoryRow[])
                {
                    row.Delete();
                }

                DataStore.NotificationHistory.AcceptChanges();
            }
        }


        /// <summary>
        /// Same age-based purge as NotificationsDeleteForPurge, applied to the ParkingManagement
        /// table.
        /// </summary>
        public void NotificationsDeleteForParkingManagementPurge(int daysToRetain)
        {
            lock(DataStore)
            {
                DateTime dateToPurge = DateTime.Now.AddDays(-daysToRetain);
                string filter = string.Format("StartDateTime < '{0}'", dateToPurge);

                foreach(DataStore.ParkingManagementRow row in DataStore.ParkingManagement.Select(filter) as DataStore.ParkingManagementRow[])
                {
                    row.Delete();
                }

                DataStore.ParkingManagement.AcceptChanges();
            }
        }

        /// <summary>
        /// Camera counterpart of NotificationsDeleteForDevice, filtering on CameraId in memory
        /// only.
        /// </summary>
        public void NotificationsDeleteForCamera(int cameraId)
        {
            lock (DataStore)
            {
                string filter = string.Format("CameraId={0}", cameraId);
                foreach (DataStore.NotificationHistoryRow row in DataStore.NotificationHistory.Select(filter) as DataStore.NotificationHistoryRow[])
                {
                    row.Delete();
                }

                DataStore.NotificationHistory.AcceptChanges();
            }
        }

        /// <summary>
        /// Turns a stored history row back into a Notification. It returns null when the row is
        /// null or when a non-logical row's device is unknown or disconnected. Parking and
        /// licence-plate rows with metadata return early, carrying the deserialised
        /// PeopleCountViewMetaData as Tag; without metadata they fall through to the general path
        /// below.
        /// </summary>
        private Notification NotificationCreate(DataStore.NotificationHistoryRow row)
        {
            if (row == null)
            {
                return null;
            }

            // Enum.Parse throws ArgumentException when the stored code is not a NotificationType
            // name, so such a row cannot be converted.
            NotificationType type = (NotificationType)Enum.Parse(typeof(NotificationType), row.NotificationTypeCode);
            

            if (type == NotificationType.ParkingManagement || type == NotificationType.NewLicensePlateRecognition)
            {
                Notification parkingNotification = new Notification(type);
                parkingNotification.Timestamp = row.StartDateTime;
                parkingNotification.Message = row.Message;

                if (!row.IsMetaDataNull())
                {
                    PeopleCountViewMetaData parkingMetaData = XmlSerializerEx.GetObjectFromXml(typeof(PeopleCountViewMetaData), row.MetaData, "?") as PeopleCountViewMetaData;
                    parkingNotification.Tag = parkingMetaData;
                    return parkingNotification;
                }
            }
            
            Notification notification = new Notification(type);

            // Logical events are not tied to a device and skip the lookup. Every other type needs
            // a connected device, whose address is copied so that the address-based classifiers
            // below can match it.
            if (type != NotificationType.LogicalEvent)
            {
                Device device = GetDevice(row.DeviceId);
                if (device == null)
                {
                    return null;
                }
                if (!device.IsConnected)
                {
                    return null;
                }

                notification.DeviceAddress = device.Address;
            }

            notification.Timestamp = row.StartDateTime;
            notification.Message = row.Message;

            // Access-control rows with metadata get the deserialised AccessControlInfo as Tag, and
            // IsNotificationAccessControl may match on the address copied above.
            if (!row.IsMetaDataNull() && IsNotificationAccessControl(notification))
            {
                AccessControlInfo info = XmlSerializerEx.GetObjectFromXml(typeof(AccessControlInfo), row.MetaData, "?") as AccessControlInfo;
                notification.Tag = info;
            }

            // ObjectCount rows have their metadata deserialised as ObjectCountInfo into Tag.
            if (type == NotificationType.ObjectCount)
            {
                ObjectCountInfo info = XmlSerializerEx.GetObjectFromXml(typeof(ObjectCountInfo), row.MetaData, "?") as ObjectCountInfo;
                notification.Tag = info;
            }

            // If is management access control notification
            if (IsNotificationAccessControl(notification))
            {
                // Add the id of the associated camera
                notification.CameraNumbers.Add(row.CameraId);
            }
            // Intrusion and logical rows add the stored CameraId to the list. Every other row,
            // except an access-control row, has its list replaced.
            if (IsUltraSyncNotificationIntrusion(notification) || (type == NotificationType.LogicalEvent))
            {
                notification.CameraNumbers.Add(row.CameraId);
            }
            else if (!IsNotificationAccessControl(notification))
            {
              // The replacement list holds the camera's Slot rather than its id, and it is null
              // for device rows or unknown cameras. With camera id 40 in slot 3 it becomes [3].
              notification.CameraNumbers = NotificationGetCameraNumbers(row);
            }

            // Port lists are read only for device rows; camera rows get null for both.
            notification.PortInputs = NotificationGetPortInputs(row);
            notification.PortOutputs = NotificationGetPortOutputs(row);

            return notification;
        }

        /// <summary>
        /// Prefix test of the type name against the VcaAlarm name.
        /// </summary>
        public bool IsNotificationVca(Notification notification)
        {
            return notification.Type.ToString().StartsWith(NotificationType.VcaAlarm.ToString());
        }

        /// <summary>
        /// True when the type name begins with AccessControlRelease, or when the address or MAC
        /// address matches a known access-control panel. The type test runs first, so a match there
        /// skips the lookup.
        /// </summary>
        public bool IsNotificationAccessControl(Notification notification)
        {
            if(notification.Type.ToString().StartsWith(NotificationType.AccessControlRelease.ToString()))
            {
                return true;
            }
            
            if (AccessControlPanelGetByAddressOrMacAddress(notification.DeviceAddress, notification.MacAddress) != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Classification by address or MAC address only; the notification type is not consulted.
        /// </summary>
        public bool IsNotificationNetworkSwitchDevice(Notification notification)
        {
            return NetworkSwitchDeviceGetByAddressOrMacAddress(notification.DeviceAddress, notification.MacAddress) != null;
        }

        /// <summary>
        /// A "uSyncSrio" prefix returns false before the other tests, so such a notification is
        /// never treated as intrusion here, even if its address matches an intrusion panel.
        /// Otherwise an IdsAlarm prefix or a matching panel address or MAC address returns true.
        /// </summary>
        public bool IsUltraSyncNotificationIntrusion(Notification notification)
        {
            if (notification.Type.ToString().StartsWith("uSyncSrio"))
            {
                return false;
            }

            if (notification.Type.ToString().StartsWith(NotificationType.IdsAlarm.ToString()))
            {
                return true;
            }

            if (IntrusionPanelGetByAddressOrMacAddress(notification.DeviceAddress, notification.MacAddress) != null)
            {
                return true;
            }

            return false;
        }


        public bool IsDeviceOnOffNotification(NotificationType notificationType)
        {
            if (notificationType == NotificationType.DeviceOff || notificationType == NotificationType.DeviceOn)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Matched by MAC address alone; the address and type are not consulted.
        /// </summary>
        public bool IsDecoderNotification(Notification notification)
        {
            return DecoderGetByMacAddress(notification.MacAddress) != null;

        }
        /// <summary>
        /// Speaker classification, likewise by MAC address alone.
        /// </summary>
        public bool IsSpeakerNotification(Notification notification)
        {
            return (SpeakerGetByMacAddress(notification.MacAddress) != null);

        }

        /// <summary>
        /// Returns a one-element list holding the camera's slot, or null for device rows and for a
        /// CameraId with no known camera.
        /// </summary>
        private List<int> NotificationGetCameraNumbers(DataStore.NotificationHistoryRow row)
        {
            if (row.IsDeviceNotification)
            {
                return null;
            }

            Camera camera = CameraGet(row.CameraId);
            if (camera == null)
            {
                return null;
            }

            return new List<int> { camera.Slot };
        }

        /// <summary>
        /// Parses the comma-separated PortInputs text of a device row into port numbers and drops
        /// negative values: "3,5,-1" yields [3, 5]. Non-device rows and a null or empty field give
        /// null rather than an empty list.
        /// </summary>
        private List<int> NotificationGetPortInputs(DataStore.NotificationHistoryRow row)
        {
            if (!row.IsDeviceNotification)
            {
                return null;
            }
            if ((row.PortInputs == null) || (row.PortInputs.Length == 0))
            {
                return null;
            }
            string[] portInputs = row.PortInputs.Split(',');
            List<int> ports = new List<int>();
            foreach (string portInput in portInputs)
            {
                int port = -1;
                int.TryParse(portInput, out port);
                if (port >= 0)
                {
                    ports.Add(port);
                }
            }
            return ports;
        }


        /// <summary>
        /// Same parsing as NotificationGetPortInputs, applied to PortOutputs.
        /// </summary>
        private List<int> NotificationGetPortOutputs(DataStore.NotificationHistoryRow row)
        {
            if (!row.IsDeviceNotification)
            {
                return null;
            }
            if ((row.PortOutputs == null) || (row.PortOutputs.Length == 0))
            {
                return null;
            }
            string[] portOutputs = row.PortOutputs.Split(',');
            List<int> ports = new List<int>();
            foreach (string portOutput in portOutputs)
            {
                int port = -1;
                int.TryParse(portOutput, out port);
                if (port >= 0)
                {
                    ports.Add(port);
                }
            }
            return ports;
        }

        /// <summary>
        /// Writes one history row per camera number, or a single row with camera number -1 when the
        /// list is null or empty. A notification with CameraNumbers [2, 5] produces two rows, each
        /// dispatched and locked separately.
        /// </summary>
        public void NotificationAdd(Notification notification)
        {
            if (notification.CameraNumbers != null && notification.CameraNumbers.Count > 0)
            {
                foreach (int cameraNumber in notification.CameraNumbers)
                {
                    NotificationAdd(notification, cameraNumber);
                }
            }
            else
            {
                NotificationAdd(notification, -1);
            }
        }

        /// <summary>
        /// Records a user-activity row with DeviceId and CameraId set to -1 and empty port and
        /// metadata fields. The row goes to the adapter without being added to the in-memory table
        /// and without taking the DataStore lock.
        /// </summary>
        public void NotificationAddUserActivity(Notification notification)
        {
            DataStore.NotificationHistoryRow newRow = DataStore.NotificationHistory.NewNotificationHistoryRow();

            newRow.DeviceId = -1;
            newRow.CameraId = -1;
            newRow.IsDeviceNotification = false;
            newRow.NotificationTypeCode = notification.Type.ToString();
            newRow.StartDateTime = notification.Timestamp;
            newRow.IsAcknowledged = false;
            newRow._Active = 0;
            newRow._RlmDateTime = DateTime.Now;
            newRow._RlmUserName = "Device";
            newRow.PortInputs = string.Empty;
            newRow.PortOutputs = string.Empty;
            newRow.MetaData = string.Empty;
           
            if (notification.Message != null)
            {
                newRow.Message = notification.Message;
            }

            if (newRow == null)
            {
                return;
            }

            // Update database
            DataAdapter.NotificationAdd(newRow);
        }

        /// <summary>
        /// Builds an AccessProfile notification whose message is the localised user label, then
        /// "User:" and the user name, then the given message, and stores it through
        /// NotificationAddUserActivity. The Tag is set on the notification but is not written to
        /// the row.
        /// </summary>
        public void ProcessUserNotification(User user, string message)
        {
            Notification notification = null;
            notification = new Notification(NotificationType.AccessProfile);
            notification.Message = string.Format("{0} User:{1} {2}", CoordinatorText.GetText(TextId.User), user.Name, message);
            notification.Timestamp = DateTime.Now;
            notification.Tag = user;
            NotificationAddUserActivity(notification);
        }

        /// <summary>
        /// Like NotificationAddUserActivity, but the row carries the camera's id and its device's
        /// id, so camera.Device must be set.
        /// </summary>
        public void NotificationAddExportVideo(Notification notification, Camera camera)
        {
            DataStore.NotificationHistoryRow newRow = DataStore.NotificationHistory.NewNotificationHistoryRow();

            newRow.DeviceId = camera.Device.Id;
            newRow.CameraId = camera.Id;
            newRow.IsDeviceNotification = false; 
            newRow.NotificationTypeCode = notification.Type.ToString();
            newRow.StartDateTime = notification.Timestamp;
            newRow.IsAcknowledged = false;
            newRow._Active = 0;
            newRow._RlmDateTime = DateTime.Now;
            newRow._RlmUserName = "Device";
            newRow.PortInputs = string.Empty;
            newRow.PortOutputs = string.Empty;
            newRow.MetaData = string.Empty;

            if (notification.Message != null)
            {
                newRow.Message = notification.Message;
            }

            if (newRow == null)
            {
                return;
            }

            // Update database
            DataAdapter.NotificationAdd(newRow);
        }

        /// <summary>
        /// Copies a row field by field into a new NotificationHistory row and adds it in memory
        /// only, with no database write. A copy is needed because a DataRow belongs to one table,
        /// and adding it to a different table throws ArgumentException. A null row is ignored.
        /// </summary>
        public void NotificationAddDataStoreRemotely(DataStore.NotificationHistoryRow row)
        {
            if (row == null)
            {
                return;
            }

            DataStore.NotificationHistoryRow newRow = DataStore.NotificationHistory.NewNotificationHistoryRow();

            newRow.DeviceId = row.DeviceId;
            newRow.CameraId = row.CameraId;
            newRow.IsDeviceNotification = row.IsDeviceNotification;
            newRow.NotificationTypeCode = row.NotificationTypeCode;
            newRow.StartDateTime = row.StartDateTime;
            newRow.IsAcknowledged = row.IsAcknowledged;
            newRow._Active = row._Active;
            newRow._RlmDateTime = row._RlmDateTime;
            newRow._RlmUserName = row._RlmUserName;
            newRow.PortInputs = row.PortInputs;
            newRow.PortOutputs = row.PortOutputs;
            newRow.MetaData = row.MetaData;
            newRow.Message = row.Message;
            DataStore.NotificationHistory.Rows.Add(newRow);
        }

        /// <summary>
        /// Routes one notification and camera number to a row builder under the DataStore lock. The
        /// tests run in a fixed order and the first match wins, so a notification that matches both
        /// access control and intrusion is stored as access control; video is the fallback.
        /// </summary>
        private void NotificationAdd(Notification notification, int cameraNumber)
        {
            DataStore.NotificationHistoryRow newRow = null;
            lock (DataStore)
            {
                if (IsNotificationAccessControl(notification))
                {
                    newRow = DoNotificationAcessControlAdd(notification, cameraNumber);
                }
                else if (IsUltraSyncNotificationIntrusion(notification))
                {
                    newRow = DoNotificationIntrusionAdd(notification, cameraNumber);
                }
                else if (notification.Type == NotificationType.CustomNotificationPlugin)
                {
                    newRow = DoNotificationCustomAdd(notification);
                }
                else if (IsNotificationNetworkSwitchDevice(notification))
                {
                    newRow = DoNotificationNetworkSwitchDeviceAdd(notification);
                }
                else if (IsDecoderNotification(notification))
                {
                    newRow = DoNotificationDecoderAdd(notification);
                }
                else if (IsSpeakerNotification(notification))
                {
                    newRow = DoNotificationSpeakerAdd(notification);
                }
                else
                {
                    newRow = DoNotificationVideoAdd(notification, cameraNumber);
                }

                // Once the table holds more than 200 rows, the row at index 0 is removed, one row
                // per call.
                if (DataStore.NotificationHistory.Rows.Count > 200)
                {
                    DataStore.NotificationHistoryRow row = DataStore.NotificationHistory.Rows[0] as DataStore.NotificationHistoryRow;
                    DataStore.NotificationHistory.Rows.Remove(row);
                }

                // A null row from a builder stops here, after the trim, so nothing reaches the
                // dashboard or the database.
                if (newRow == null)
                {
                    return;
                }

                UpdateDashboard(DashBoardType.NotificationStatus);

                // Update database
                DataAdapter.NotificationAdd(newRow);

                // Parking-management handling runs only when both the service flag and its
                // use-notifications flag are set.
                if (Settings.Server.Service.ParkingManagement_Enable && Settings.Server.Service.ParkingManagement_UseNotifications)
                {
                    IsNotificationParkingManagement(notification, cameraNumber);
                }
            }
        }

        /// <summary>
        /// Stores a logical-event row under the DataStore lock, both in the in-memory table and
        /// through the adapter. DeviceId stays -1, and CameraId becomes the first camera number for
        /// a LogicalEvent with cameras, otherwise -1. MetaData is set only when metaData is given.
        /// </summary>
        public void NotificationLogicalNotificationAdd(Notification notification, LogicalEventMetaData metaData)
        {
            lock (DataStore)
            {
            

            DataStore.NotificationHistoryRow newRow = DataStore.NotificationHistory.NewNotificationHistoryRow();

            newRow.DeviceId = -1;
            newRow.CameraId = -1;
            newRow.IsDeviceNotification = true;
            newRow.NotificationTypeCode = notification.Type.ToString();
            newRow.StartDateTime = notification.Timestamp;
            newRow.IsAcknowledged = false;
            newRow._Active = 0;
            newRow._RlmDateTime = DateTime.Now;
            newRow._RlmUserName = "Device";
            newRow.Message = notification.Message;
            newRow.PortInputs = string.Empty;
            newRow.PortOutputs = string.Empty;

            if (metaData != null)
            {
                newRow.MetaData = XmlSerializerEx.GetXmlFromObject(typeof(LogicalEventMetaData), metaData);
            }
           
            if(notification.Type == NotificationType.LogicalEvent && notification.CameraNumbers.Count > 0)
            {
                newRow.CameraId = notification.CameraNumbers[0];
            }

            if (newRow == null)
            {
                return;
            }

            DataStore.NotificationHistory.Rows.Add(newRow);

            // Update database
            DataAdapter.NotificationAdd(newRow);
            }
        }

        /// <summary>
        /// Stores a people-count row in memory and in the database with its serialised metadata,
        /// then refreshes the notification dashboard. Unlike the logical-event method, it does not
        /// take the DataStore lock.
        /// </summary>
        public void NotificationPeopleCountNotificationAdd(Notification notification, PeopleCountViewMetaData metaData)
        {
            DataStore.NotificationHistoryRow newRow = DataStore.NotificationHistory.NewNotificationHistoryRow(); //notification row in database

            newRow.DeviceId = -1;
            newRow.CameraId = -1;
            newRow.IsDeviceNotification = true;
            newRow.NotificationTypeCode = notification.Type.ToString();
            newRow.StartDateTime = notification.Timestamp;
            newRow.IsAcknowledged = false;
            newRow._Active = 0;
            newRow._RlmDateTime = DateTime.Now;
            newRow._RlmUserName = "Device";
            newRow.Message = notification.Message;
            newRow.PortInputs = string.Empty;
            newRow.PortOutputs = string.Empty;
            newRow.MetaData = XmlSerializerEx.GetXmlFromObject(typeof(PeopleCountViewMetaData), metaData);

            if (newRow == null)
            {
                return;
            }

            DataStore.NotificationHistory.Rows.Add(newRow);
            UpdateDashboard(DashBoardType.NotificationStatus);
            // Update database
            DataAdapter.NotificationAdd(newRow);
        }
        #endregion
    }
}
