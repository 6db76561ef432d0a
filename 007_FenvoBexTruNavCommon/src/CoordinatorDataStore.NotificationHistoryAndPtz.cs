/*
 * Builds notification history rows for cameras, access control panels, intrusion panels, network
 * switches, decoders and speakers, and manages PTZ presets, PTZ sequences and scheduled tasks held
 * in the DataStore tables. Each notification adder looks up its source by address or MAC address
 * and fills a new NotificationHistory row. It adds that row to the local table only after its
 * checks pass; a null return means nothing was added. PTZ and scheduled-task data live in two
 * layers: typed table rows, written through DataAdapter and then accepted, and object lists
 * (_ptzSequences, _scheduledTasks) built lazily from those rows. Clearing the PTZ tables also
 * nulls the sequence list, so the next read rebuilds it.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    public partial class CoordinatorDataStore
    {
        /// <summary>
        /// Turns a camera or device notification into a history row. It returns null, and adds
        /// nothing, when the device is unknown, when a camera-level notification has no matching
        /// camera, or when the camera is hidden. The cameraNumber -1 means no camera was given.
        /// </summary>
        private DataStore.NotificationHistoryRow DoNotificationVideoAdd(Notification notification, int cameraNumber)
        {
            // The row is only created here. It stays detached until Rows.Add at the end, so each
            // early return simply drops it.
            DataStore.NotificationHistoryRow row = DataStore.NotificationHistory.NewNotificationHistoryRow();

            // The device is matched by network address or MAC address. Without a device there is
            // no DeviceId to record.
            Device device = GetDeviceByAddressOrMacAddress(notification.DeviceAddress, notification.MacAddress);
            if (device == null)
            {
                return (null);
            }

            row.DeviceId = device.Id;
            // This must be set before the camera check below, which reads it to decide whether a
            // notification without a camera is kept.
            row.IsDeviceNotification = IsDeviceNotification(notification);
            row.NotificationTypeCode = notification.Type.ToString();
            row.StartDateTime = notification.Timestamp;
            row.IsAcknowledged = false;
            row._Active = 0;
            row._RlmDateTime = DateTime.Now;
            row._RlmUserName = UserName;

            // 06/26/2020.  We don't validate that the camera ID exists for the device Id. 
            Camera camera = null;
            // A cameraNumber of -1 skips the lookup and leaves camera null. That takes the same
            // path as a number that matches no camera.
            if (cameraNumber != -1)
                camera = FindCamera(device, cameraNumber);
            if (camera == null)
            {
                // 05/14/2020.  Allow device-level notifications to be added, even if we don't know the camera. 
                if (row.IsDeviceNotification)
                {
                    // Device-level notifications are kept without a CameraId. Message is taken
                    // from the notification here, and again below when it is non-null.
                    row.Message = notification.Message;
                    row.DeviceId = device.Id;
                }
                else
                {
                    // A camera-level notification whose camera cannot be resolved is dropped
                    // rather than stored without a camera.
                    return null;
                }
            }
            else
            {
                row.CameraId = camera.Id;
            }
            // 06/24/2020.  We need to hide video notifications on cameras that are hidden. 
            if (camera != null && !camera.IsVisible)
            {
                // The visibility check comes after the camera is resolved. A notification for a
                // hidden camera is dropped even when it is device-level.
                return null;
            }

            // Port numbers are joined into a comma list. For example, PortInputs [1, 3] builds
            // "1,3," and TrimEnd leaves "1,3". An empty list gives an empty string.
            StringBuilder sb = new StringBuilder();
            if (notification.PortInputs != null)
            {
                foreach (int portNumber in notification.PortInputs)
                {
                    sb.AppendFormat("{0},", portNumber);
                }
                // When PortInputs is null this assignment is skipped and the column is left unset.
                row.PortInputs = sb.ToString().TrimEnd(',');
            }
            // The builder is reused for outputs. Without Clear, PortOutputs would start with the
            // input list.
            sb.Clear();
            if (notification.PortOutputs != null)
            {
                foreach (int portNumber in notification.PortOutputs)
                {
                    sb.AppendFormat("{0},", portNumber);
                }
                row.PortOutputs = sb.ToString().TrimEnd(',');
            }
            if (notification.Message != null)
            {
                row.Message = notification.Message;
            }
            // These counting and trigger types store CameraId -1 even when a camera was found
            // above. IsDeviceNotification also treats all three as device-level.
            if (notification.Type == NotificationType.LineCounting || notification.Type == NotificationType.Trigger || notification.Type == NotificationType.PeopleCounting)
            {
                row.CameraId = -1;
            }
            // 05/15/2020.  We are using dbnull value types, so an error is throws if we try and save null. Make sure the value is always non-null. 
            row.MetaData = String.Empty;
            // Only ObjectCount notifications whose Tag is an ObjectCountInfo get XML metadata. A
            // Tag of any other type leaves the empty string set just above.
            if (notification.Type == NotificationType.ObjectCount && notification.Tag != null)
            {
                ObjectCountInfo tag = notification.Tag as ObjectCountInfo;
                if (tag != null)
                {
                    row.MetaData = XmlSerializerEx.GetXmlFromObject(typeof(ObjectCountInfo), tag);
                }
            }
            // This is the only point where the row joins the NotificationHistory table.
            DataStore.NotificationHistory.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Records an access control notification against an access control panel found by address.
        /// CameraId stores the given cameraNumber as is, without a camera lookup.
        /// </summary>
        private DataStore.NotificationHistoryRow DoNotificationAcessControlAdd(Notification notification, int cameraNumber)
        {
            DataStore.NotificationHistoryRow row = DataStore.NotificationHistory.NewNotificationHistoryRow();

            AccessControlPanel accessPanel = GetAccessPanelByAddressOrMacAddress(notification.DeviceAddress);
            if (accessPanel == null)
            {
                return (null);
            }

            row.DeviceId = accessPanel.Id;
            row.CameraId = cameraNumber;
            row.IsDeviceNotification = IsDeviceNotification(notification);
            row.NotificationTypeCode = notification.Type.ToString();
            row.StartDateTime = notification.Timestamp;
            row.IsAcknowledged = false;
            row._Active = 0;
            row._RlmDateTime = DateTime.Now;
            row._RlmUserName = UserName;
            row.PortInputs = String.Empty;
            row.PortOutputs = String.Empty;
            // The Tag is stored as XML only when it is an AccessControlInfo naming a door or a
            // person. For example, DoorId 0 and PersonId 0 is discarded, while DoorId 4 and
            // PersonId 0 is kept.
            if (notification.Tag != null)
            {
                AccessControlInfo tag = notification.Tag as AccessControlInfo;
                // 12/11/2019.  Tag may be serialized event information. If so, discard it as it uses too much database space. 
                if (tag != null && (tag.DoorId != 0 || tag.PersonId != 0))
                {
                    string sXml = XmlSerializerEx.GetXmlFromObject(typeof(AccessControlInfo), tag);
                    row.MetaData = sXml;
                }
            }
            // MetaData is filled with an empty string whenever the tag above was not stored, so
            // the column is never left null.
            if (row.IsMetaDataNull())
            {
                row.MetaData = String.Empty;
            }
            if (notification.Message != null)
            {
                row.Message = notification.Message;
            }
            DataStore.NotificationHistory.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Records an intrusion panel notification. It keeps the given cameraNumber and leaves
        /// ports and metadata empty.
        /// </summary>
        private DataStore.NotificationHistoryRow DoNotificationIntrusionAdd(Notification notification, int cameraNumber)
        {
            DataStore.NotificationHistoryRow row = DataStore.NotificationHistory.NewNotificationHistoryRow();

            // The panel is matched by address only; the notification's MAC address is not passed.
            IntrusionPanel intrusionPanel = GetIntrusionPanelByAddressOrMacAddress(notification.DeviceAddress);
            if (intrusionPanel == null)
            {
                return (null);
            }

            row.DeviceId = intrusionPanel.Id;
            row.CameraId = cameraNumber;
            row.IsDeviceNotification = IsDeviceNotification(notification);
            row.NotificationTypeCode = notification.Type.ToString();
            row.StartDateTime = notification.Timestamp;
            row.IsAcknowledged = false;
            row._Active = 0;
            row._RlmDateTime = DateTime.Now;
            row._RlmUserName = UserName;
            row.PortInputs = String.Empty;
            row.PortOutputs = String.Empty;
            row.MetaData = String.Empty;
            if (notification.Message != null)
            {
                row.Message = notification.Message;
            }
            DataStore.NotificationHistory.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Records a network switch notification. A switch has no cameras, so CameraId is fixed at
        /// -1.
        /// </summary>
        private DataStore.NotificationHistoryRow DoNotificationNetworkSwitchDeviceAdd(Notification notification)
        {
            DataStore.NotificationHistoryRow row = DataStore.NotificationHistory.NewNotificationHistoryRow();

            NetworkSwitchDevice networkSwitch = GetNetworkSwitchDeviceByAddressOrMacAddress(notification.DeviceAddress);
            if (networkSwitch == null)
            {
                return (null);
            }

            row.DeviceId = networkSwitch.Id;
            row.CameraId = -1;
            row.IsDeviceNotification = IsDeviceNotification(notification);
            row.NotificationTypeCode = notification.Type.ToString();
            row.StartDateTime = notification.Timestamp;
            row.IsAcknowledged = false;
            row._Active = 0;
            row._RlmDateTime = DateTime.Now;
            row._RlmUserName = UserName;
            row.PortInputs = String.Empty;
            row.PortOutputs = String.Empty;
            row.MetaData = String.Empty;
            if (notification.Message != null)
            {
                row.Message = notification.Message;
            }
            DataStore.NotificationHistory.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Records a custom notification for whichever source matches first: a camera device by
        /// address or MAC, then an access control panel, then an intrusion panel. It returns null
        /// only when none of the three matches.
        /// </summary>
        private DataStore.NotificationHistoryRow DoNotificationCustomAdd(Notification notification)
        {
            DataStore.NotificationHistoryRow row = DataStore.NotificationHistory.NewNotificationHistoryRow();

            // -1 is only a starting value. Every path that reaches the row assignment replaces it
            // with a real Id.
            int iDeviceId = -1;
            Device device = GetDeviceByAddressOrMacAddress(notification.DeviceAddress, notification.MacAddress);
            if (device != null)
            {
                iDeviceId = device.Id;
            }
            else
            {
                AccessControlPanel accessPanel = GetAccessPanelByAddressOrMacAddress(notification.DeviceAddress);
                if (accessPanel != null)
                {
                    iDeviceId = accessPanel.Id;
                }
                else
                {
                    IntrusionPanel intrusionPanel = GetIntrusionPanelByAddressOrMacAddress(notification.DeviceAddress);
                    if (intrusionPanel == null)
                    {
                        return (null);
                    }

                    iDeviceId = intrusionPanel.Id;
                }
            }
            row.DeviceId = iDeviceId;
            row.CameraId = -1;
            // Custom notifications are always marked device-level, without calling
            // IsDeviceNotification.
            row.IsDeviceNotification = true;
            row.NotificationTypeCode = notification.Type.ToString();
            row.StartDateTime = notification.Timestamp;
            row.IsAcknowledged = false;
            row._Active = 0;
            row._RlmDateTime = DateTime.Now;
            row._RlmUserName = UserName;
            // Unlike the other adders, Message is assigned even when it is null.
            row.Message = notification.Message;
            row.PortInputs = String.Empty;
            row.PortOutputs = String.Empty;
            row.MetaData = String.Empty;
            // The NotificationStatus dashboard is updated before the row is added to the table.
            UpdateDashboard(DashBoardType.NotificationStatus);
            DataStore.NotificationHistory.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Records a decoder notification. The decoder is matched by MAC address only, and CameraId
        /// is -1.
        /// </summary>
        private DataStore.NotificationHistoryRow DoNotificationDecoderAdd(Notification notification)
        {
            DataStore.NotificationHistoryRow row = DataStore.NotificationHistory.NewNotificationHistoryRow();

            EvsaNia.Decoder decoder = this.DecoderGetByMacAddress(notification.MacAddress);
            if (decoder == null)
            {
                return (null);
            }

            row.DeviceId = decoder.Id;
            row.CameraId = -1;
            row.IsDeviceNotification = IsDeviceNotification(notification);
            row.NotificationTypeCode = notification.Type.ToString();
            row.StartDateTime = notification.Timestamp;
            row.IsAcknowledged = false;
            row._Active = 0;
            row._RlmDateTime = DateTime.Now;
            row._RlmUserName = UserName;
            row.PortInputs = String.Empty;
            row.PortOutputs = String.Empty;
            row.MetaData = String.Empty;
            if (notification.Message != null)
            {
                row.Message = notification.Message;
            }
            DataStore.NotificationHistory.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Records a speaker notification. The speaker is found by MAC address, and the row is
        /// always marked device-level with CameraId -1.
        /// </summary>
        private DataStore.NotificationHistoryRow DoNotificationSpeakerAdd(Notification notification)
        {
            DataStore.NotificationHistoryRow row = DataStore.NotificationHistory.NewNotificationHistoryRow();

            Speaker speaker = this.SpeakerGetByMacAddress(notification.MacAddress);
            if (speaker == null)
            {
                return (null);
            }

            row.DeviceId = speaker.Id;
            row.CameraId = -1;
            row.IsDeviceNotification = true;
            row.NotificationTypeCode = notification.Type.ToString();
            row.StartDateTime = notification.Timestamp;
            row.IsAcknowledged = false;
            row._Active = 0;
            row._RlmDateTime = DateTime.Now;
            row._RlmUserName = UserName;
            row.PortInputs = String.Empty;
            row.PortOutputs = String.Empty;
            row.MetaData = String.Empty;
            if (notification.Message != null)
            {
                row.Message = notification.Message;
            }
            DataStore.NotificationHistory.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Searches the device's camera groups in a fixed order: its own cameras and encoder
        /// cameras match on Number, while panoramic, multi-view and thermal cameras match on Slot.
        /// The first match wins. For example, if a direct camera has Number 2 and a thermal camera
        /// has Slot 2, the direct camera is returned.
        /// </summary>
        public Camera FindCamera(Device device, int cameraNumber)
        {
            if (device == null)
                return (null);
            // 06/26/2020.  We don't validate that the camera ID exists for the device Id. 
            Camera camera = device.Cameras.Find(c => c.Number == cameraNumber);
            if (camera != null)
                return (camera);
            // Encoders are searched in list order, and the first encoder holding a match ends the
            // search.
            foreach (EvsaNia.Encoder encoder in device.Encoders)
            {
                camera = encoder.Cameras.Find(c => c.Number == cameraNumber);
                if (camera != null)
                    return (camera);
            }
            foreach (CameraPanoramic cameraPanoramic in device.PanoramicCameras)
            {
                camera = cameraPanoramic.Cameras.Find(c => c.Slot == cameraNumber);
                if (camera != null)
                    return (camera);
            }
            foreach (CameraMultiViewer cameraMultiViewer in device.MultiViewCameras)
            {
                camera = cameraMultiViewer.Cameras.Find(c => c.Slot == cameraNumber);
                if (camera != null)
                    return (camera);
            }
            foreach (CameraThermal cameraThermal in device.ThermalCameras)
            {
                camera = cameraThermal.Cameras.Find(c => c.Slot == cameraNumber);
                if (camera != null)
                    return (camera);
            }
            // Null means no group matched. DoNotificationVideoAdd then keeps the notification only
            // if it is device-level.
            return (null);
        }

        /// <summary>
        /// Uses the same search order as FindCamera, but matches the camera Id in every group,
        /// including the panoramic, multi-view and thermal ones.
        /// </summary>
        public Camera FindCameraById(Device device, int id)
        {
            if (device == null)
                return (null);
            // 06/26/2020.  We don't validate that the camera ID exists for the device Id. 
            Camera camera = device.Cameras.Find(c => c.Id == id);
            if (camera != null)
                return (camera);
            foreach (EvsaNia.Encoder encoder in device.Encoders)
            {
                camera = encoder.Cameras.Find(c => c.Id == id);
                if (camera != null)
                    return (camera);
            }
            foreach (CameraPanoramic cameraPanoramic in device.PanoramicCameras)
            {
                camera = cameraPanoramic.Cameras.Find(c => c.Id == id);
                if (camera != null)
                    return (camera);
            }
            foreach (CameraMultiViewer cameraMultiViewer in device.MultiViewCameras)
            {
                camera = cameraMultiViewer.Cameras.Find(c => c.Id == id);
                if (camera != null)
                    return (camera);
            }
            foreach (CameraThermal cameraThermal in device.ThermalCameras)
            {
                camera = cameraThermal.Cameras.Find(c => c.Id == id);
                if (camera != null)
                    return (camera);
            }
            return (null);
        }

        /// <summary>
        /// Decides whether a notification belongs to a whole device rather than to one camera. The
        /// result drives CameraId handling in DoNotificationVideoAdd.
        /// </summary>
        public bool IsDeviceNotification(Notification notification)
        {
            switch (notification.Type)
            {
                // Server, site server and intrusion panel lifecycle events, and the line counting,
                // trigger and people counting types, are always device-level.
                case NotificationType.VideoServerStarted:
                case NotificationType.VideoServerStopped:
                case NotificationType.VideoServerTimeout:
                case NotificationType.SiteServerStarted:
                case NotificationType.SiteServerStopped:
                case NotificationType.SiteServerLost:
                case NotificationType.SiteServerTimeout:
                case NotificationType.SiteServerConnected:
                case NotificationType.SiteServerDisconnected:
                case NotificationType.SiteServerConnecting:
                case NotificationType.SiteServerInvalidUser:
                case NotificationType.VideoServerConnected:
                case NotificationType.VideoServerDisconnected:
                case NotificationType.IntrusionPanelStarted:
                case NotificationType.IntrusionPanelStopped:
                case NotificationType.SiteServerLostRestoral:
                case NotificationType.SiteServerTimeoutRestoral:
                case NotificationType.LineCounting:
                case NotificationType.Trigger:
                case NotificationType.PeopleCounting:
                    return true;
                case NotificationType.CameraClick:
                    // A camera click is device-level only when its camera list is empty. This
                    // branch reads Count without a null check.
                    return notification.CameraNumbers.Count == 0;
                case NotificationType.Alarm:
                case NotificationType.AlarmInputActivated:
                case NotificationType.AlarmInputDeactivated:
                    // An alarm counts as device-level when it has no camera list at all, or when
                    // the list is empty and at least one input port fired. A null PortInputs list
                    // counts as no input port fired.
                    return notification.CameraNumbers == null || (notification.CameraNumbers.Count == 0 && (notification.PortInputs != null && notification.PortInputs.Count > 0));
                // Video analytics events are device-level only when no camera is named. For
                // example, MotionDetected with CameraNumbers [2] returns false, while an empty or
                // null list returns true.
                case NotificationType.MotionDetected:
                case NotificationType.MotionStopped:
                case NotificationType.VideoLoss:
                case NotificationType.VideoRestored:
                case NotificationType.VideoTamper:
                case NotificationType.VideoTamperRestored:
                case NotificationType.LineCrossing:
                case NotificationType.IntrusionDetection:
                case NotificationType.RegionEntrance:
                case NotificationType.RegionExiting:
                case NotificationType.UnattendedBaggage:
                case NotificationType.ObjectRemoval:
                case NotificationType.FaceDetection:
                case NotificationType.AudioException:
                case NotificationType.DefocusDetection:
                case NotificationType.SceneChange:
                case NotificationType.LoiteringDetection:
                    return notification.CameraNumbers == null || notification.CameraNumbers.Count == 0;
                default:
                    // Any type not listed is treated as camera-level.
                    return false;
            }
        }

        public void NotificationsPurge(int daysToRetain)
        {
            // Retention is applied by the data adapter. This class does not touch the local
            // NotificationHistory rows here.
            DataAdapter.NotificationsPurge(daysToRetain);
        }

        public void NotificationsParkingManagementPurge(int daysToRetain)
        {
            DataAdapter.NotificationsParkingManagementPurge(daysToRetain);
        }

        /// <summary>
        /// Filters the local NotificationHistory table by Id and returns the first match, or null
        /// when none matches.
        /// </summary>
        private DataStore.NotificationHistoryRow NotificationHistoryRowGet(int notificationHistoryId)
        {
            string expression = string.Format("NotificationHistoryId = {0}", notificationHistoryId);
            DataStore.NotificationHistoryRow[] rows = DataStore.NotificationHistory.Select(expression) as DataStore.NotificationHistoryRow[];
            if (rows == null || rows.Length < 1)
                return (null);
            return rows[0];
        }

        /// <summary>
        /// Same lookup as NotificationHistoryRowGet, but on the EventCenter table keyed by
        /// NotificationHistoryId.
        /// </summary>
        private DataStore.EventCenterRow EventCenterRowGet(int notificationHistoryId)
        {
            string expression = string.Format("NotificationHistoryId = {0}", notificationHistoryId);
            DataStore.EventCenterRow[] rows = DataStore.EventCenter.Select(expression) as DataStore.EventCenterRow[];
            if (rows == null || rows.Length < 1)
                return (null);
            return rows[0];
        }

        public void ProcessExportVideoNotification(User user, Camera camera)
        {
            Notification notification = null;
            notification = new Notification(NotificationType.DataUpdated);
            // The format arguments are used out of order, {2} before {1}. The message reads "User
            // <name> has saved a video from camera <title> to the archive".
            notification.Message = String.Format("User {0} has saved a video from camera {2} {1}", user.Name, "to the archive", camera.Title);
            notification.Timestamp = DateTime.Now;
            // The Tag carries the User object that did the export, not a camera id.
            notification.Tag = user;
            NotificationAddExportVideo(notification, camera);

        }

        /// <summary>
        /// Lazily built list of sequences, one per PtzSequences row. It is built once and reused
        /// until PtzPresetsClearCache sets _ptzSequences to null.
        /// </summary>
        public List<PtzSequence> PtzSequences
        {
            get
            {
                if (_ptzSequences != null)
                    return (_ptzSequences);

                _ptzSequences = new List<PtzSequence>();
                foreach (DataStore.PtzSequencesRow row in DataStore.PtzSequences.Rows)
                {
                    // Each sequence loads its items as it is built. This needs PtzSequencePresets
                    // and PtzPresets to be filled already, or the items come back empty.
                    PtzSequence ptzSequence = PtzSequenceGet(row);
                    _ptzSequences.Add(ptzSequence);
                }

                return (_ptzSequences);
            }
        }

        public void PtzSequencesPopulate()
        {
            DataAdapter.PtzSequencesPopulate();
        }

        /// <summary>
        /// Filters the cached sequences by camera Id. Camera must not be null, since its Id is read
        /// for every item.
        /// </summary>
        public List<PtzSequence> PtzSequencesGet(Camera camera)
        {
            List<PtzSequence> ptzSequences = new List<PtzSequence>();
            foreach (PtzSequence ptzSequence in PtzSequences)
            {
                if (ptzSequence.CameraId == camera.Id)
                {
                    ptzSequences.Add(ptzSequence);
                }
            }
            return (ptzSequences);
        }

        private PtzSequence PtzSequenceGet(DataStore.PtzSequencesRow row)
        {
            PtzSequence ptzSequence = new PtzSequence();
            ptzSequence.Id = row.PtzSequenceId;
            ptzSequence.Name = row.SequenceName;
            ptzSequence.CameraId = row.CameraId;
            // The Id must be set before this call, because the items are looked up by that
            // sequence Id.
            ptzSequence.SequenceItems = GetPtzSequenceItems(ptzSequence.Id);
            ptzSequence.Enabled = row.Enabled;
            return (ptzSequence);
        }

        /// <summary>
        /// Returns a sequence's items in PresetOrder. An item whose preset is not in PtzPresets is
        /// skipped. The preset number and name are copied from the preset row, not stored on the
        /// item.
        /// </summary>
        public List<PtzSequencePreset> GetPtzSequenceItems(int ptzSequenceId)
        {
            List<PtzSequencePreset> presets = new List<PtzSequencePreset>();
            foreach (DataStore.PtzSequencePresetsRow row in DataStore.PtzSequencePresets.Select("SequenceId = " + ptzSequenceId.ToString(), "PresetOrder"))
            {
                PtzPreset preset = PtzPresetGet(row.PresetId);
                if (preset != null)
                {
                    PtzSequencePreset ptzSequencePreset = new PtzSequencePreset();
                    ptzSequencePreset.PtzSequencePresetId = row.PtzSequencePresetId;
                    ptzSequencePreset.PresetId = row.PresetId;
                    ptzSequencePreset.SequenceId = row.SequenceId;
                    ptzSequencePreset.PresetNumber = preset.Number;
                    ptzSequencePreset.PresetName = preset.Name;
                    ptzSequencePreset.DwellTime = row.DwellSeconds;
                    ptzSequencePreset.PresetOrder = row.PresetOrder;
                    presets.Add(ptzSequencePreset);
                }
            }
            return (presets);
        }

        /// <summary>
        /// Returns the first PtzSequences row with the given Id, or null when none exists. Update
        /// and delete rely on this null to throw.
        /// </summary>
        private DataStore.PtzSequencesRow PtzSequenceRowGet(int ptzSequenceId)
        {
            string expression = string.Format("PtzSequenceId = {0}", ptzSequenceId);
            System.Data.DataRow[] rows = DataStore.PtzSequences.Select(expression);
            if (rows == null)
                return (null);
            if (rows.Length == 0)
                return (null);
            return (rows[0] as DataStore.PtzSequencesRow);
        }

        /// <summary>
        /// Inserts through the data adapter first to get the database Id. Then it adds the row to
        /// the local table and appends the sequence object to the PtzSequences list.
        /// </summary>
        public void PtzSequenceAdd(PtzSequence ptzSequence)
        {
            DataStore.PtzSequencesRow row = DataStore.PtzSequences.NewPtzSequencesRow();
            row.CameraId = ptzSequence.CameraId;
            row.SequenceName = ptzSequence.Name;
            row.Enabled = ptzSequence.Enabled;
            row._RlmDateTime = DateTime.Now;
            row._RlmUserName = UserName;

            // The Id returned by the adapter is written both to the object and to the row. This
            // keeps the cache, the table and the database in step.
            ptzSequence.Id = DataAdapter.PtzSequenceAdd(row);
            row.PtzSequenceId = ptzSequence.Id;
            DataStore.PtzSequences.AddPtzSequencesRow(row);
            // AcceptChanges marks the new row unchanged, so the local table does not report it as
            // a pending insert.
            DataStore.PtzSequences.AcceptChanges();
            PtzSequences.Add(ptzSequence);
        }

        /// <summary>
        /// Writes the sequence's camera, name and enabled flag to its row and saves through the
        /// adapter. It throws when no row has that Id.
        /// </summary>
        public void PtzSequenceUpdate(PtzSequence ptzSequence)
        {
            DataStore.PtzSequencesRow row = PtzSequenceRowGet(ptzSequence.Id);
            if (row == null)
                throw (new Exception("PtzSequenceUpdate - Data has been corrupted"));
            row.CameraId = ptzSequence.CameraId;
            row.SequenceName = ptzSequence.Name;
            row.Enabled = ptzSequence.Enabled;
            row._RlmDateTime = DateTime.Now;
            row._RlmUserName = UserName;
            DataAdapter.PtzSequenceUpdate(row);
            DataStore.PtzSequences.AcceptChanges();
        }

        /// <summary>
        /// Deletes in the database first, then removes the local row and the object from the cached
        /// list. List.Remove needs the same object, or one that is equal to it.
        /// </summary>
        public void PtzSequenceDelete(PtzSequence ptzSequence)
        {
            DataStore.PtzSequencesRow row = PtzSequenceRowGet(ptzSequence.Id);
            if (row == null)
                throw (new Exception("PtzSequenceUpdate - Data has been corrupted"));

            DataAdapter.PtzSequenceDelete(ptzSequence.Id);
            DataStore.PtzSequences.Rows.Remove(row);
            DataStore.PtzSequences.AcceptChanges();
            PtzSequences.Remove(ptzSequence);
        }

        /// <summary>
        /// Inserts a sequence item. Any PtzSequencePresetId already on the object is replaced by
        /// the Id the adapter returns.
        /// </summary>
        public void PtzSequencePresetAdd(PtzSequencePreset ptzSequencePreset)
        {
            DataStore.PtzSequencePresetsRow row = DataStore.PtzSequencePresets.NewPtzSequencePresetsRow();
            row.PtzSequencePresetId = ptzSequencePreset.PtzSequencePresetId;
            row.SequenceId = ptzSequencePreset.SequenceId;
            row.PresetId = ptzSequencePreset.PresetId;
            row.PresetOrder = ptzSequencePreset.PresetOrder;
            row.DwellSeconds = ptzSequencePreset.DwellTime;
            row._RlmDateTime = DateTime.Now;
            row._RlmUserName = UserName;

            ptzSequencePreset.PtzSequencePresetId = DataAdapter.PtzSequencsePresetAdd(row);
            row.PtzSequencePresetId = ptzSequencePreset.PtzSequencePresetId;
            DataStore.PtzSequencePresets.AddPtzSequencePresetsRow(row);
            DataStore.PtzSequencePresets.AcceptChanges();
        }

        /// <summary>
        /// Saves the item's sequence, preset, order and dwell time to its existing row. It throws
        /// when no row has that item Id.
        /// </summary>
        public void PtzSequencePresetUpdate(PtzSequencePreset ptzSequencePreset)
        {
            DataStore.PtzSequencePresetsRow row = PtzSequencePresetRowGet(ptzSequencePreset.PtzSequencePresetId);
            if (row == null)
                throw (new Exception("PtzSequencePresetUpdate - Data has been corrupted"));
            row.SequenceId = ptzSequencePreset.SequenceId;
            row.PresetId = ptzSequencePreset.PresetId;
            row.PresetOrder = ptzSequencePreset.PresetOrder;
            row.DwellSeconds = ptzSequencePreset.DwellTime;
            row._RlmDateTime = DateTime.Now;
            row._RlmUserName = UserName;
            DataAdapter.PtzSequencsePresetUpdate(row);
            DataStore.PtzSequencePresets.AcceptChanges();
        }

        /// <summary>
        /// Deletes one sequence item in the database, then removes its local row.
        /// </summary>
        public void PtzSequencePresetDelete(PtzSequencePreset ptzSequenceItem)
        {
            DataStore.PtzSequencePresetsRow row = PtzSequencePresetRowGet(ptzSequenceItem.PtzSequencePresetId);
            if (row == null)
                throw (new Exception("PtzSequencePresetUpdate - Data has been corrupted"));

            DataAdapter.PtzSequencePresetDelete(ptzSequenceItem.PtzSequencePresetId);
            DataStore.PtzSequencePresets.Rows.Remove(row);
            DataStore.PtzSequencePresets.AcceptChanges();
        }

        private DataStore.PtzSequencePresetsRow PtzSequencePresetRowGet(int ptzSequencePresetId)
        {
            string expression = string.Format("PtzSequencePresetId = {0}", ptzSequencePresetId);
            System.Data.DataRow[] rows = DataStore.PtzSequencePresets.Select(expression);
            if (rows == null)
                return (null);
            if (rows.Length == 0)
                return (null);
            return (rows[0] as DataStore.PtzSequencePresetsRow);
        }

        /// <summary>
        /// Checks for a name among the cached sequences of one camera, ignoring case. For example,
        /// "Patrol" and "patrol" on the same camera count as a match; on different cameras they do
        /// not.
        /// </summary>
        public bool PtzSequenceNameExists(int cameraId, string sequenceName)
        {
            foreach (PtzSequence ptzSequence in PtzSequences)
            {
                // 09/22/2016.  SQLite is case insensitive, so match case-insensitive as well. 
                if (cameraId == ptzSequence.CameraId && String.Compare(sequenceName, ptzSequence.Name, true) == 0)
                {
                    return (true);
                }
            }
            return (false);
        }

        /// <summary>
        /// Returns a preset built from the first row with that Id, or null. The loop body returns
        /// on its first pass, so at most one row is read.
        /// </summary>
        public PtzPreset PtzPresetGet(int ptzPresetId)
        {
            System.Data.DataRow[] rows = DataStore.PtzPresets.Select("PtzPresetId = " + ptzPresetId.ToString());
            for (int i = 0; i < rows.Length; i++)
            {
                DataStore.PtzPresetsRow row = rows[i] as DataStore.PtzPresetsRow;
                return (new PtzPreset(row.PresetNumber, row.PresetName) { Id = row.PtzPresetId, CameraId = row.CameraId }); ;
            }
            return (null);
        }

        /// <summary>
        /// Finds a preset by camera and number. Unlike the Id overload, the returned object gets
        /// only its number and name; Id and CameraId are not set.
        /// </summary>
        public PtzPreset PtzPresetGet(int cameraId, int presetNumber)
        {
            string expression = string.Format("CameraId = {0} AND PresetNumber = {1}", cameraId, presetNumber);
            System.Data.DataRow[] rows = DataStore.PtzPresets.Select(expression);
            for (int i = 0; i < rows.Length; i++)
            {
                DataStore.PtzPresetsRow row = rows[i] as DataStore.PtzPresetsRow;
                return (new PtzPreset(row.PresetNumber, row.PresetName));
            }
            return (null);
        }

        /// <summary>
        /// Collects a camera's presets by rebuilding each row through PtzPresetGet(id), so every
        /// item carries its Id and CameraId.
        /// </summary>
        public List<PtzPreset> PtzPresetsGet(int cameraId)
        {
            List<PtzPreset> presets = new List<PtzPreset>();
            foreach (DataStore.PtzPresetsRow row in DataStore.PtzPresets.Select("CameraId = " + cameraId.ToString()))
            {
                PtzPreset ptzPreset = PtzPresetGet(row.PtzPresetId);
                if (ptzPreset != null)
                {
                    presets.Add(ptzPreset);
                }
            }
            return (presets);
        }

        private DataStore.PtzPresetsRow PtzPresetRowGet(int ptzPresetId)
        {
            string expression = string.Format("PtzPresetId = {0}", ptzPresetId);
            System.Data.DataRow[] rows = DataStore.PtzPresets.Select(expression);
            if (rows == null)
                return (null);
            if (rows.Length == 0)
                return (null);
            return (rows[0] as DataStore.PtzPresetsRow);
        }

        /// <summary>
        /// Inserts the preset through the adapter, then stores the returned Id on both the row and
        /// the object before adding the row locally.
        /// </summary>
        public void PtzPresetAdd(PtzPreset ptzPreset)
        {
            DataStore.PtzPresetsRow row = DataStore.PtzPresets.NewPtzPresetsRow();
            row.CameraId = ptzPreset.CameraId;
            row.PresetName = ptzPreset.Name;
            row.PresetNumber = ptzPreset.Number;
            row._RlmDateTime = DateTime.Now;
            row._RlmUserName = UserName;

            row.PtzPresetId = DataAdapter.PtzPresetAdd(row);
            ptzPreset.Id = row.PtzPresetId;
            DataStore.PtzPresets.AddPtzPresetsRow(row);
            DataStore.PtzPresets.AcceptChanges();
        }

        /// <summary>
        /// Only the preset name is written to the row and saved. Changes to number or camera on the
        /// object are not stored.
        /// </summary>
        public void PtzPresetUpdate(PtzPreset ptzPreset)
        {
            DataStore.PtzPresetsRow row = PtzPresetRowGet(ptzPreset.Id);
            if (row == null)
                throw (new Exception("PtzPresetUpdate - Data has been corrupted"));
            row.PresetName = ptzPreset.Name;
            row._RlmDateTime = DateTime.Now;
            row._RlmUserName = UserName;
            DataAdapter.PtzPresetUpdate(row);
            DataStore.PtzPresets.AcceptChanges();
        }

        /// <summary>
        /// Removes every item of one sequence, in the database and in the local table. The sequence
        /// row itself and the PtzPresets rows stay. It throws when the sequence row does not exist.
        /// </summary>
        public void PtzPresetsDelete(PtzSequence ptzSequence)
        {
            DataStore.PtzSequencesRow rowSequence = PtzSequenceRowGet(ptzSequence.Id);
            if (rowSequence == null)
                throw (new Exception("PtzSequenceUpdate - Data has been corrupted"));

            // Each sequence-preset row of the sequence is deleted by its own id, and the local
            // table rows are removed as well.
            foreach (DataStore.PtzSequencePresetsRow row in DataStore.PtzSequencePresets.Select("SequenceId = " + ptzSequence.Id.ToString()))
            {
                // Removing rows inside this loop works because Select returns its own array rather
                // than a live view of the table.
                DataAdapter.PtzSequencePresetDelete(row.PtzSequencePresetId);
                DataStore.PtzSequencePresets.Rows.Remove(row);
            }
            DataStore.PtzSequencePresets.AcceptChanges();
        }

        // 11/15/2015.  Provide a way to purge the PTZ presets to get back in sync with the HAL. 
        public void PtzPresetsSyncWithServer()
        {
            // The clear must come before the repopulate, so that rows the server no longer has are
            // not left behind.
            PtzPresetsClearCache();
            PtzSequencesPopulate();
        }

        // 10/11/2016.  When logging in, refresh the PTZ presets. 
        private void PtzPresetsClearCache()
        {
            // Clears presets, sequence items and sequences. Nulling _ptzSequences makes the next
            // PtzSequences read rebuild from whatever is loaded next.
            DataStore.PtzPresets.Clear();
            DataStore.PtzSequencePresets.Clear();
            DataStore.PtzSequences.Clear();
            _ptzSequences = null;
        }

        // 12/29/2016.  Move scheduled tasks from NotificationServerService to Common. 
        public List<ScheduledTask> ScheduledTasks
        {
            get
            {
                // Locking on DataStore keeps the list build from running alongside
                // DoScheduledTasksRefresh, which takes the same lock. The lock can be taken again
                // by the same thread, so the refresh can read this property while holding it.
                lock (DataStore)
                {
                    if (_scheduledTasks == null)
                    {
                        // On first use the list is created and filled from every ScheduledTask
                        // row. Rows that ScheduledTaskGet turns into null are skipped.
                        _scheduledTasks = new List<ScheduledTask>();
                    }
                    else
                    {
                        return (_scheduledTasks);
                    }

                    foreach (DataStore.ScheduledTaskRow row in DataStore.ScheduledTask.Rows)
                    {
                        ScheduledTask scheduledTask = ScheduledTaskGet(row);
                        if (scheduledTask != null)
                        {
                            _scheduledTasks.Add(scheduledTask);
                        }
                    }
                    return (_scheduledTasks);
                }
            }
        }

        /// <summary>
        /// Populating and refreshing scheduled tasks follow the same path.
        /// </summary>
        public void ScheduledTasksPopulate()
        {
            ScheduledTasksRefresh();
        }

        // 12/29/2016.  We need a way to refresh scheduled tasks in current user's context. 
        public void ScheduledTasksRefresh()
        {
            // Exceptions are logged and not rethrown. If one occurs, EndLoadData is skipped and
            // the table stays in load mode.
            try
            {
                // BeginLoadData turns off notifications, index upkeep and constraints while the
                // rows are reloaded. EndLoadData turns them back on.
                DataStore.ScheduledTask.BeginLoadData();
                DoScheduledTasksRefresh();
                DataStore.ScheduledTask.EndLoadData();
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogInfo("ScheduledTasksRefresh - " + ex.ToString());
            }
        }

        private void DoScheduledTasksRefresh()
        {
            lock (DataStore)
            {
                // In RemoteOffline mode the existing rows are kept and the adapter's rows are
                // added to them. Otherwise the table is emptied first.
                if (DataAdapter.DatabaseType != DatabaseType.RemoteOffline)
                {
                    DataStore.ScheduledTask.Rows.Clear();
                }
                // Rows are loaded for the current user's Id, so CurrentUser must be set before a
                // refresh.
                DataAdapter.ScheduledTasksPopulate(CurrentUser.Id);

                foreach (DataStore.ScheduledTaskRow row in DataStore.ScheduledTask.Rows)
                {
                    // Only rows whose task Id is not already in the list are added, so existing
                    // task objects are kept rather than replaced.
                    if (!ContainsScheduledTask(row.ScheduledTaskId))
                    {
                        ScheduledTask scheduledTask = ScheduledTaskGet(row);
                        if (scheduledTask != null)
                        {
                            ScheduledTasks.Add(scheduledTask);
                        }
                    }
                }
                // 06/02/2016.  Remove any scheduled tasks that are not in the database.  Assume deleted. 
                RemoveDeletedScheduledTasks(ScheduledTasks);
                // Deleted tasks are removed before the rest are updated, so no update is applied
                // to a task that was just removed.
                UpdateScheduledTasks(ScheduledTasks);
            }
        }

        /// <summary>
        /// Linear search of the cached list by task Id. Reading ScheduledTasks here builds the list
        /// if it is still null.
        /// </summary>
        private bool ContainsScheduledTask(int taskId)
        {
            foreach (ScheduledTask scheduledTask in ScheduledTasks)
            {
                if (scheduledTask.Id == taskId)
                {
                    return (true);
                }
            }
            return (false);
        }
    }
}
