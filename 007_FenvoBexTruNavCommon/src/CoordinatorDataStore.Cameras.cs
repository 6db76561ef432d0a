/*
 * Backs the camera, camera-check, audit-history, access-control-panel and custom-view data held in
 * the shared typed DataSet _dataStore, and keeps its in-memory rows and the database (through
 * DataAdapter) in step. Many writers lock _dataStore, change or build a row, call AcceptChanges so
 * the local table does not hold it as a pending change, and send the row to the database through
 * the adapter. CameraGet(Device, row) turns camera rows into Camera objects, and
 * CameraRowGet(Camera) and CameraRowCreate write Camera objects back into rows. Credentials are
 * decrypted on read and encrypted with the camera Id before each database update. Lookups by id,
 * number or address walk each device's direct cameras and the cameras under its panoramic,
 * multiviewer and thermal parents, and all but the address-and-port lookup also search encoders.
 * User preferences for hot tiles and door event notifications live in Settings.User and are saved
 * after changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using EvsaNia;
using System.Data;
using System.Linq;
using Encoder = EvsaNia.Encoder;
namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// This class retrieves all of the data we need and exposes accessors for the data as we need it.
    /// </summary>
    public partial class CoordinatorDataStore
    {
        #region Methods
        /// <summary>
        /// Determines if an access control panel title is already in use.
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="newDevicetitle"></param>
        /// <returns></returns>
        public bool PanelTitleExists(AccessControlPanel panel, string newDevicetitle)
        {
            // A null panel means nothing is being edited, so every panel is compared. Otherwise
            // the panel with the same Id is skipped, so keeping its own title is not reported as a
            // clash. Both newDevicetitle and each panel Title must be non-null, since Trim is
            // called on each.
            foreach (AccessControlPanel acp in AccessControlPanels)
            {
                if (panel != null)
                {
                    if (panel.Id == acp.Id)
                    {
                        continue;
                    }
                }

                // The comparison ignores case and surrounding spaces: " Front Door " matches an
                // existing "front door", and the method returns true at once.
                if (string.Compare(newDevicetitle.Trim(), acp.Title.Trim(), true) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gets another access control panel that uses the given address and port.
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="address"></param>
        /// <param name="port"></param>
        /// <returns></returns>
        public AccessControlPanel PanelGetByAddressAndPort(AccessControlPanel panel, string address, int port)
        {
            // Returns the first panel other than the given one whose Address and Port both match.
            // A null panel means no panel is excluded, and null is returned when nothing matches.
            foreach (AccessControlPanel acp in AccessControlPanels)
            {
                if (panel != null)
                {
                    if (panel.Id == acp.Id)
                    {
                        continue;
                    }
                }

                if (address == acp.Address && acp.Port == port)
                {
                    return acp;
                }
            }
            return null;
        }

        /// <summary>
        /// Updates the database connection status for each panel in the list.
        /// </summary>
        public  void AccessControlPanelUpdateConnectionStatuses(List<AccessControlPanel> devices) 
        {
            // Rows are read and updated under the store lock, and the database write for each
            // panel happens inside it too.
            lock (_dataStore)
            {
                foreach (AccessControlPanel p in devices)
                {
                    // Panels with no local row are skipped, so they are neither changed locally
                    // nor sent to the database.
                    var row = this.GetAccessControlPanelRow(p.Id);

                    if (row != null)
                    {
                        row.IsActive = p.IsOnline;
                        DataAdapter.AccessControlPanelUpdateConnection(p.Id, row);
                    }
                }
                // AcceptChanges runs once after the loop and marks all the IsActive edits as the
                // new original values of the local table.
                _dataStore.AccessControlPanel.AcceptChanges();
            }
        }

        /// <summary>
        /// Returns the IsActive value of the selected panel.
        /// </summary>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        public bool AccessControlPanelGetConnectedStatus(int deviceId)
        {
            // An unknown device id gives false, the same as a panel known to be offline.
            var row = this.GetAccessControlPanelRow(deviceId);

            if (row == null)
            {
                return false;
            }

            return row.IsActive;
        }

        /// <summary>
        /// Assigns or unassigns a door from receiving an event notification.
        /// </summary>
        /// <param name="door"></param>
        public void AssignAccessControlDoorToEventNotification(AccessControlDoor door)
        {
            // An entry matches only when both DoorId and PanelId agree, so the same door id under
            // another panel is a separate entry.
            AccessControlDoorInfo info = Settings.User.DoorIdsAssignedToEventNotification.FirstOrDefault(x => x.DoorId == door.Id && x.PanelId == door.Panel.Id);

            //This was not found and it should be a result of it getting checked.
            if (info == null && door.IsAssignToEventNotification== true)
            {
                AccessControlDoorInfo dc = new AccessControlDoorInfo();
                dc.DoorId = door.Id;
                dc.PanelId = door.Panel.Id;
                Settings.User.DoorIdsAssignedToEventNotification.Add(dc);
            }
            else if (info != null)
            {
                // An existing entry is removed whatever IsAssignToEventNotification says. A door
                // that is neither listed nor flagged leaves the list as it was.
                Settings.User.DoorIdsAssignedToEventNotification.Remove(info);
            }

            // User settings are saved on every call, including when the list did not change.
            this.SettingsUserSave();
        }

        /// <summary>
        /// Removes a panel from the user's list of door ids assigned to event notifications.
        /// </summary>
        /// <param name="panelId"></param>
        private void RemoveAccessPanelDoorEventNotification(int panelId)
        {
            // The matches are copied to a list first, so the removals below do not alter the
            // collection the query would still be reading.
            var ids = Settings.User.DoorIdsAssignedToEventNotification.Where(x => x.PanelId == panelId).ToList();

            if (ids == null)
            {
                return;
            }

            foreach (var id in ids)
            {
                Settings.User.DoorIdsAssignedToEventNotification.Remove(id);
            }

            // Saved even when the panel had no entries.
            this.SettingsUserSave();
        }

        /// <summary>
        /// Records an audit entry in the database and in the local AuditHistory table. A null or
        /// empty source or details drops the entry without recording anything.
        /// </summary>
        public void AuditHistoryAdd(AuditEvents auditEvent, string source, string details)
        {
            if (string.IsNullOrEmpty(source) || string.IsNullOrEmpty(details))
            {
                return;
            }

            // Details are cut to their first 149 characters and source to 50: a 200-character
            // details string is stored as characters 0 to 148.
            if (details.Length > 149)
            {
                details = details.Substring(0, 149);
            }

            if (source.Length > 50)
            {
                source = source.Substring(0, 50);
            }

            lock (_dataStore)
            {
                // The row is built locally but joins the table only after the database has
                // returned its Id.
                DataStore.AuditHistoryRow row = this.DataStore.AuditHistory.NewAuditHistoryRow();
                row.EventName = auditEvent.ToString();
                row.Device = source;
                row.Details = details;
                row.EventDateTime = DateTime.Now.ToLocalTime();
                // Without a logged-in user, the entry is attributed to the default user name from
                // the resources.
                if (CurrentUser != null)
                {
                    row.UserName = CurrentUser.Name;
                }
                else
                {
                    row.UserName = Resource1.DefaultUserName;
                }

                // The database insert returns the new Id. It is stored on the row before the row
                // joins the local table, so the local copy carries the database key.
                row.Id = this.DataAdapter.AuditHistoryAdd(row);
                // The dashboard is told about the new entry before the row is added to the local
                // table.
                this.UpdateDashboard(DashBoardType.AuditHistory);
                this.DataStore.AuditHistory.AddAuditHistoryRow(row);
                // AcceptChanges keeps the added row from being seen as a pending insert, since the
                // database already has it.
                this.DataStore.AuditHistory.AcceptChanges();
            }
        }


        /// <summary>
        /// Built from the machine settings folder and a file name from the resources each time it
        /// is read.
        /// </summary>
        public  string OfflineAuditHistoryFilepath
        {
            get { return Path.Combine(SettingsMachine.Folder, Resource1.AuditXmlFilename); }
        }


        /// <summary>
        /// Saves off the current records of the Audit Table and then clears out the table.
        /// Usually done when the application exits.
        /// </summary>
        public void SaveOfflineAuditHistory()
        {
            // Copy brings the offline table's schema and rows into a separate DataSet, so the
            // reading and merging below work on a separate table.
            DataSet s = new DataSet();
            s.Tables.Add(_dataStore.Tables[Resource1.AuditOffline].Copy());
          
            
            // Nothing is written when there are no offline rows, so an existing file is left as it
            // is.
            if (s.Tables[0].Rows.Count > 0)
            {
                // Entries saved earlier and not yet sent are read in first and this snapshot
                // follows them, so the file keeps every entry in the order it was made.
                if (File.Exists(OfflineAuditHistoryFilepath))
                {
                    // The copied rows are dropped and replaced by the rows already in the file.
                    // IgnoreSchema reads the file's data into the copied table's columns.
                    s.Tables[0].Clear();
                    s.ReadXml(OfflineAuditHistoryFilepath, XmlReadMode.IgnoreSchema);
                    // The live offline rows are then merged into the rows read from the file.
                    s.Tables[0].Merge(DataStore.AuditHistoryOffline);
                }
                // The file is overwritten with the combined rows, whether or not it existed
                // before.
                s.WriteXml(OfflineAuditHistoryFilepath);
                // Clearing the live rows after writing keeps the next save from adding the same
                // entries to the file again.
                DataStore.AuditHistoryOffline.Rows.Clear();
                
            }            
        }

        /// <summary>
        /// Sends the saved AuditHistory entries to the server. 
        /// AddAuditHistory database Stored Procedure inserts the time from the server 
        /// so we don't care about lag.
        /// </summary>
        public bool SendOfflineAuditHistoryToServer()
        {
            //Check to see if the local file exists.
            if (File.Exists(OfflineAuditHistoryFilepath) == false)
            {
                // Without a saved file there is nothing to send, and the result is false.
                return false;
            }

            DataSet s = new DataSet();
            // Clone gives an empty table with the offline schema, so ReadXml with IgnoreSchema
            // fills typed columns from the file.
            s.Tables.Add(_dataStore.Tables[Resource1.AuditOffline].Clone());       
            s.ReadXml(OfflineAuditHistoryFilepath, XmlReadMode.IgnoreSchema);
            // The result is whatever the data adapter reports for the send; this method neither
            // changes nor removes the file.
            return DataAdapter.AuditHistoryAddOffline(s);
        }

        /// <summary>
        /// Adds an audit entry to the offline audit table.
        /// </summary>
        /// <param name="auditEvent"></param>
        /// <param name="source"></param>
        /// <param name="details"></param>
        public void AuditHistoryAddOffline(AuditEvents auditEvent, string source, string details)
        {

            // Uses the same 149 and 50 character limits as AuditHistoryAdd, but has no
            // empty-string check, so source and details must be non-null.
            if (details.Length > 149)
            {
                details = details.Substring(0, 149);
            }

            if (source.Length > 50)
            {
                source = source.Substring(0, 50);
            }

            lock (_dataStore)
            {
                // Here the row goes only into the local offline table; SaveOfflineAuditHistory
                // later writes such rows to the XML file.
                DataStore.AuditHistoryOfflineRow row = this.DataStore.AuditHistoryOffline.NewAuditHistoryOfflineRow();
                row.EventName = auditEvent.ToString();
                row.Device = source;
                row.Details = details;
                row.EventDateTime = DateTime.Now.ToLocalTime();
                // CurrentUser must be set, as its Name is read with no default-name fallback.
                row.UserName = CurrentUser.Name;
                this.DataStore.AuditHistoryOffline.AddAuditHistoryOfflineRow(row);
                this.DataStore.AuditHistoryOffline.AcceptChanges();
            }           
        }


        /// <summary>
        /// Replaces the local AuditHistory rows with the results the data adapter fetches for the
        /// given filter flags and date range.
        /// </summary>
        public void GetAuditHistoryList(bool[] filter, DateTime startDateTime, DateTime endDateTime)
        {
            lock (_dataStore)
            {                
                // The clear and the fetch happen under one lock, so AuditHistoryAdd cannot add a
                // row between them.
                this.DataStore.AuditHistory.Rows.Clear();
                this.DataStore.AuditHistory.AcceptChanges();
                this.DataAdapter.GetAuditHistoryResults(filter, startDateTime, endDateTime);
            }
        }

        /// <summary>
        /// Adds a camera to be checked for view recalibration.
        /// </summary>
        /// <param name="camera"></param>
        /// <param name="bmp"></param>
        public void CameraCheckAddBitmap(Camera camera, int userId, Bitmap bmp)
        {
            // The row is added to the local table and accepted before the database insert, all
            // under the store lock.
            lock (_dataStore)
            {
                DataStore.CameraCheckRow cameraCheckRow = this.CameraCheckRowCreate(camera, userId, bmp);
                _dataStore.CameraCheck.AddCameraCheckRow(cameraCheckRow);
                _dataStore.CameraCheck.AcceptChanges();

                this.DataAdapter.CameraCheckAdd(cameraCheckRow);
            }
        }

        /// <summary>
        /// Updates the view recalibration reference image.
        /// </summary>
        /// <param name="camera"></param>
        /// <param name="bmp"></param>
        public bool CameraCheckUpdateBitmap(Camera camera, Bitmap bmp, int userId)
        {
            // A camera with a negative Id, or a null bitmap, gives false without touching the
            // table or the database.
            if (camera.Id < 0)
            {
                return false;
            }

            if (bmp == null)
            {
                return false;
            }

            try 
            {
                lock (_dataStore)
                {
                    // A C# lock is reentrant for the same thread, so calling CameraCheckAddBitmap
                    // below while holding it does not block.
                    DataStore.CameraCheckRow cameraCheckRow = this.CameraCheckRowGet(camera.Id);

                    if (cameraCheckRow == null)
                    {
                        // This camera has no reference image record yet, so a new one is created
                        // instead of updating one.
                        this.CameraCheckAddBitmap(camera, userId, bmp);
                        return true;
                    }

                    cameraCheckRow.LastModifyDate = DateTime.Now;
                    cameraCheckRow.UserId = userId;
                    using (MemoryStream ms = new MemoryStream())
                    {
                        // The image is stored as uncompressed BMP bytes, the same format
                        // CameraCheckRowCreate uses.
                        bmp.Save(ms, ImageFormat.Bmp);
                        cameraCheckRow.ReferenceImage = ms.ToArray();
                        ms.Close();
                    }

                    // The local change is accepted before the database update is sent.
                    _dataStore.CameraCheck.AcceptChanges();

                    this.DataAdapter.CameraCheckUpdate(cameraCheckRow);
                }
            }

            catch(Exception e)
            {
                // Any failure in the lookup, encoding or database update is logged and reported as
                // false.
                CoordinatorLogging.LogError(e);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Deletes the camera check record for this camera.
        /// </summary>
        /// <param name="camera"></param>
        public void CameraCheckDeleteCamera(Camera camera)
        {
            // Removes the local row first and then the database record. With no local row, the
            // database is not touched.
            lock (_dataStore)
            {
                DataStore.CameraCheckRow cameraCheckRow = this.CameraCheckRowGet(camera.Id);

                if (cameraCheckRow == null)
                {
                    return;
                }

                _dataStore.CameraCheck.RemoveCameraCheckRow(cameraCheckRow);
                _dataStore.CameraCheck.AcceptChanges();

                this.DataAdapter.CameraCheckDelete(camera.Id);
            }
        }

        /// <summary>
        /// Get the bitmap that is stored in the database for this camera and the last modification date.
        /// </summary>
        /// <param name="camera"></param>
        public void CameraCheckGetInfo(Camera camera, out Bitmap bitmap, out DateTime lastModifyDate)
        {
            // Both out values are set first, so every return path, including the catch, leaves
            // them defined; no record gives a null bitmap and DateTime.MinValue.
            bitmap = null;
            lastModifyDate = DateTime.MinValue;

            try
            {
                DataStore.CameraCheckRow cameraCheckRow = this.CameraCheckRowGet(camera.Id);

                if (cameraCheckRow == null)
                {
                    return;
                }

                ImageConverter converter = new ImageConverter();
                // The date is taken before the image check, so a record with a null ReferenceImage
                // still reports its date, with a null bitmap.
                lastModifyDate = cameraCheckRow.LastModifyDate;

                if (cameraCheckRow.IsReferenceImageNull() == true)
                {
                    return;
                }

                // ImageConverter turns the stored byte array into an Image. A result that is not
                // an Image leaves bitmap null.
                Image image = (converter.ConvertFrom(cameraCheckRow.ReferenceImage)) as Image;

                if (image == null)
                {
                    return;
                }

                // new Bitmap(image) draws the decoded image into a separate Bitmap that is handed
                // back to the caller.
                bitmap = new Bitmap(image);
            }

            catch (Exception e)
            {
                // Errors are logged with the camera and device titles and not rethrown. The out
                // values keep whatever was set before the failure.
                CoordinatorLogging.LogError(string.Format("Could not get camera check info for: {0} {1}.", camera.Title, camera.Device.Title), e);
            }
        }

        /// <summary>
        /// Get all existing records for this device.
        /// </summary>
        /// <param name="deviceId"></param>
        public void CameraCheckPopluateList(int deviceId)
        {
            // Loading is left to the data adapter for the given device id. The camera check
            // lookups in this file read only the local CameraCheck table.
            this.DataAdapter.CameraCheckPopluateList(deviceId);
        }

        /// <summary>
        /// Creates a data store camera check row
        /// </summary>
        /// <param name="camera"></param>
        /// <param name="bmp"></param>
        /// <returns></returns>
        private DataStore.CameraCheckRow CameraCheckRowCreate(Camera camera, int userId, Bitmap bmp)
        {
            // The row is only built here; callers add it to the CameraCheck table and send it to
            // the database.
            DataStore.CameraCheckRow row = _dataStore.CameraCheck.NewCameraCheckRow();
            row.CameraId = camera.Id;
            row.UserId = userId;
            row.LastModifyDate = DateTime.Now;
            // DeviceId comes from camera.Device, so the camera must have its device set.
            row.DeviceId = camera.Device.Id;
            using (MemoryStream ms = new MemoryStream())
            {
                bmp.Save(ms, ImageFormat.Bmp);
                row.ReferenceImage = ms.ToArray();
            }

            return row;
        }

        /// <summary>
        /// Gets the camera check row for this camera.
        /// </summary>
        /// <param name="cameraId"></param>
        /// <returns></returns>
        private DataStore.CameraCheckRow CameraCheckRowGet(int cameraId)
        {
           // The filter is the resource prefix followed by the id. When several rows match, only
           // the first is returned, and no match gives null.
           DataRow[] rows = _dataStore.CameraCheck.Select(Resource1.CameraIdFilter + cameraId);

            if (rows == null)
            {
                return null;
            }

            if (rows.Length == 0)
            {
                return null;
            }

            return rows[0] as DataStore.CameraCheckRow;
        }

        public List<Camera> CamerasCreate(Device device)
        {            
            lock (_dataStore)
            {
                // Rows for the device are selected with the resource filter and sort order, so the
                // cameras come back in that order.
                DataStore.CameraRow[] rows = _dataStore.Camera.Select(Resource1.DeviceIdFilter + device.Id, Resource1.CameraSortOrder) as DataStore.CameraRow[];

                List<Camera> cameras = new List<Camera>();
                foreach (DataStore.CameraRow row in rows)
                {
                    // Each call builds new Camera objects from the rows rather than returning
                    // objects the device already holds.
                    Camera camera = this.CameraGet(device, row);
                    cameras.Add(camera);
                }

                return cameras;
            }


        }

        public Camera GetCamera(int deviceId, int cameraNumber)
        {
            // Looks up the device by id, then the camera by number, through GetDevice and
            // FindCamera.
            var device = GetDevice(deviceId);
            return FindCamera(device, cameraNumber);
        }

        private Camera CameraGet(Device deviceOrEncoderOrPanoramicCamera, DataStore.CameraRow row)
        {
            Camera camera;
            // The parent type decides what is built. A panoramic parent gives a CameraView linked
            // to it, and a multiviewer or thermal parent becomes the Parent of a plain Camera. Any
            // other device gives a plain Camera with no Parent set here.
            if (deviceOrEncoderOrPanoramicCamera is CameraPanoramic)            
            {
                camera = new CameraView()
                {
                    PanoramicCamera = deviceOrEncoderOrPanoramicCamera as CameraPanoramic
                };
            }

            else if (deviceOrEncoderOrPanoramicCamera is CameraMultiViewer)
            {
                camera = new Camera();
                camera.Parent = (deviceOrEncoderOrPanoramicCamera as CameraMultiViewer);
            }
            else if (deviceOrEncoderOrPanoramicCamera is CameraThermal)
            {
                camera = new Camera();
                camera.Parent = (deviceOrEncoderOrPanoramicCamera as CameraThermal);
            }
            else
            {
                camera = new Camera();
            }       

            camera.Device = deviceOrEncoderOrPanoramicCamera;
            // Byte flags map to true only when the column holds 1; 0 or any other value gives
            // false.
            camera.PtzEnabled = row.PTZEnabled == 1 ? true : false;
            // Id is set before the credentials because Decrypt is keyed by the camera Id, matching
            // the Encrypt calls in CameraAdd and CameraUpdate.
            camera.Id = row.CameraId;
            // IsOnline is a copy of the device's connection state at the moment of creation.
            camera.IsOnline = deviceOrEncoderOrPanoramicCamera.IsConnected;
            camera.IsVisible = row.Visible == 1 ? true : false;
            camera.IsIpCamera = row.IsIp == 1 ? true : false;
            camera.Number = row.CameraNumber;
            camera.Address = row.Address;
            camera.Port = row.Port;
            camera.UserName = Decrypt(camera.Id, row.UserName);
            camera.Password = Decrypt( camera.Id, row.Password);
            camera.Manufacturer = row.Manufacturer;
            camera.Model = row.Model;
            camera.Type = row.Type;
            // A null Settings column becomes an empty string.
            camera.Settings = row.IsSettingsNull() ? string.Empty : row.Settings.ToString();
            camera.Title = row.Title;
            camera.MacAddress = row.MacAddress;
            camera.FirmwareVersion = row.FirmwareVersion;
            camera.SerialNumber = row.SerialNumber;

            CameraInfo info = new CameraInfo();
            // A null IsLicensed column counts as unlicensed.
            info.IsLicensed = row.IsIsLicensedNull() == false ? Convert.ToBoolean(row.IsLicensed) : false;
            // Hot-tile state comes from the user's saved camera ids, not from the database row.
            info.IsHotTile = Settings.User.CameraIdsAssignedToEventMonitor.Contains(camera.Id);

            if(!row.IsCameraInfoNull())
            {
                // IsThermalStream is copied only when the CameraInfo XML deserializes to a
                // settings object; otherwise it keeps its default.
                info.Settings = CameraSettings.DeserializeFromXml(row.CameraInfo);
                if(info.Settings != null)
                {
                    camera.IsThermalStream = info.Settings.IsThermalStream;
                }
            }
            
            // CameraRowGet, CameraRowCreate and CameraUpdate read back the CameraInfo kept in Tag
            // when saving.
            camera.Tag = info;
            return camera;
        }

        /// <summary>
        /// Gets the camera row.
        /// </summary>
        /// <param name="cameraId"></param>
        /// <returns></returns>
        private DataStore.CameraRow CameraRowGet(int cameraId)
        {
            // Returns the first row whose camera id matches, or null when none does.
            lock (_dataStore)
            {
                DataRow[] rows = _dataStore.Camera.Select(Resource1.CameraIdFilter + cameraId);

                if (rows == null)
                {
                    return null;
                }

                if (rows.Length == 0)
                {
                    return null;
                }

                return rows[0] as DataStore.CameraRow;
            }
        }

        /// <summary>
        /// Accessor to camera row.
        /// </summary>
        /// <param name="camera"></param>
        /// <returns></returns>
        private DataStore.CameraRow CameraRowGet(Camera camera)
        {
            // Besides fetching, this overload copies the camera's fields into the existing local
            // row and returns it. Nothing is sent to the database here, and null is returned when
            // the row is missing.
            DataStore.CameraRow row = this.CameraRowGet(camera.Id);

            if (row == null)
            {
                return null;
            }

            row._Active = 1;
            row._RlmDateTime = DateTime.Now;
            row._RlmUserName = this.UserName;
            row.CameraNumber = camera.Number;
            // DeviceId comes from camera.Parent, so Parent must be non-null.
            row.DeviceId = camera.Parent.Id;
            row.PTZEnabled = (byte)(camera.PtzEnabled == true ? 1 : 0);
            row.Settings = camera.Settings != null ? camera.Settings : string.Empty;
            row.Title = camera.Title;
            row.Visible = (byte)(camera.IsVisible == true ? 1 : 0);
            row.IsIp = (byte)(camera.IsIpCamera == true ? 1 : 0);
            row.Address = camera.Address;
            row.Port = camera.Port;
            // Credentials are copied as they stand; CameraUpdate and EncoderCameraUpdate overwrite
            // them with encrypted values before saving.
            row.UserName = camera.UserName;            
            row.Password = camera.Password;
            row.Manufacturer = camera.Manufacturer;
            row.Model = camera.Model;
            row.Type = camera.Type;
            CameraInfo info = camera.Tag as CameraInfo;
            // CameraInfo always receives XML. Either the existing settings get the current
            // IsThermalStream, or a new CameraSettings carrying only that flag is used.
            if(info != null && info.Settings != null)
            {
                info.Settings.IsThermalStream = camera.IsThermalStream;
                row.CameraInfo = info.Settings.SerializeToXml();
            }
            else
            {
                CameraSettings settings = new CameraSettings();
                settings.IsThermalStream = camera.IsThermalStream;
                row.CameraInfo = settings.SerializeToXml();
            }
            
            row.MacAddress = camera.MacAddress;
            row.FirmwareVersion = camera.FirmwareVersion;
            row.SerialNumber = camera.SerialNumber;
            return row;
        }

        private DataStore.CameraRow CameraRowCreate(Camera camera)
        {
            lock (_dataStore)
            {
                // The new row is not added to the Camera table here; CameraAdd adds it after the
                // database insert.
                DataStore.CameraRow row = this._dataStore.Camera.NewCameraRow();
                row._Active = 1;
                row._RlmDateTime = DateTime.Now;
                row._RlmUserName = this.UserName;
                row.CameraNumber = camera.Number;

                // A CameraView belongs to its panoramic camera, so that device's Id is used; other
                // cameras take their Parent's Id.
                if (camera is CameraView)
                {
                    row.DeviceId = (((CameraView)camera).PanoramicCamera as Device).Id;
                }
                else
                {
                    row.DeviceId = camera.Parent.Id;
                }
                
                row.PTZEnabled = (byte)(camera.PtzEnabled == true ? 1 : 0);
                row.Settings = camera.Settings != null ? camera.Settings : string.Empty;
                row.Title = camera.Title;
                row.Visible = (byte)(camera.IsVisible == true ? 1 : 0);
                row.IsIp = (byte)(camera.IsIpCamera == true ? 1 : 0);
                row.Address = camera.Address;
                row.Port = camera.Port;
                row.UserName = camera.UserName;                
                row.Password = camera.Password;
                row.Manufacturer = camera.Manufacturer;
                row.Model = camera.Model;
                row.Type = camera.Type;
                CameraInfo info = camera.Tag as CameraInfo;
                if(info != null && info.Settings != null)
                {
                    info.Settings.IsThermalStream = camera.IsThermalStream;
                    row.CameraInfo = info.Settings.SerializeToXml();
                }
                else
                {
                    CameraSettings settings = new CameraSettings();
                    settings.IsThermalStream = camera.IsThermalStream;
                    row.CameraInfo = settings.SerializeToXml();
                }
                row.MacAddress = camera.MacAddress;
                row.FirmwareVersion = camera.FirmwareVersion;
                row.SerialNumber = camera.SerialNumber;
                row._Version = new byte[1];         
                return row;
            }
        }

        /// <summary>
        /// Gets a camera by by id
        /// </summary>
        /// <param name="cameraId"></param>
        /// <returns></returns>
        public Camera CameraGet(int cameraId)
        {         
            // Walks every device, checking its direct cameras, then its panoramic, multiviewer and
            // thermal children, then its encoder cameras. The first camera with the Id is
            // returned, and null when none has it.
            foreach (Device device in this.Devices)
            {
                foreach (Camera camera in device.Cameras)
                {
                    if (camera.Id == cameraId)
                    {
                        return camera;
                    }
                }

                foreach (CameraPanoramic cvam in device.PanoramicCameras)
                {
                    foreach (Camera camera in cvam.Cameras)
                    {
                        if (camera.Id == cameraId)
                        {
                            return camera;
                        }
                    }
                }

                foreach(CameraMultiViewer multiview in device.MultiViewCameras)
                {
                    foreach (Camera camera in multiview.Cameras)
                    {
                        if (camera.Id == cameraId)
                        {
                            return camera;
                        }
                    }
                }
                
                foreach(CameraThermal thermalviewer in device.ThermalCameras)
                {
                    foreach(Camera camera in thermalviewer.Cameras)
                    {
                        if(camera.Id == cameraId)
                        {
                            return camera;
                        }
                    }
                }

                if (device.Encoders.Count > 0)
                {
                    foreach (Encoder encoder in device.Encoders)
                    {
                        foreach (Camera camera in encoder.Cameras)
                        {
                            if (camera.Id == cameraId)
                            {
                                return camera;
                            }
                        }
                    }
                }
            }
            return null;
        }

        public Camera CameraGetByNumber(int cameraNumber, Device device)
        {
            // The search stays within the given device and follows a different order from
            // CameraGet: direct, panoramic, encoder, multiviewer, then thermal. If a direct camera
            // and an encoder camera both have Number 3, the direct one is returned.
            foreach (Camera camera in device.Cameras)
            {
                if(camera.Number == cameraNumber)
                {
                    return camera;
                }
            }

            // look through the panoramic cameras
            foreach (CameraPanoramic pcam in device.PanoramicCameras)
            {
                foreach (Camera camera in pcam.Cameras)
                {
                    if (camera.Number == cameraNumber)
                    {
                        return camera;
                    }
                }
            }

            // look through the encoders
            foreach(Encoder encoder in device.Encoders)
            {
                foreach(Camera camera in encoder.Cameras)
                {
                    if(camera.Number == cameraNumber)
                    {
                        return camera;
                    }
                }
            }

            //look thought the Multiviewers
            foreach(CameraMultiViewer multiview in device.MultiViewCameras)
            {
                foreach(Camera camera in multiview.Cameras)
                {
                    if(camera.Number == cameraNumber)
                    {
                        return camera;
                    }
                }
            }

            //Look through thermal viewers
            foreach(CameraThermal thermalviewer in device.ThermalCameras)
            {
                foreach (Camera camera in thermalviewer.Cameras)
                {
                    if (camera.Number == cameraNumber)
                    {
                        return camera;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Adds a new camera to the database
        /// </summary>
        /// <param name="camera"></param>
        public void CameraAdd(Camera camera)
        {
            // A negative parent Id stops the add before any row is built or sent.
            if (camera.Parent.Id < 0)
            {
                return;
            }

            lock (_dataStore)
            {
                DataStore.CameraRow row = this.CameraRowCreate(camera);
                row._RlmDateTime = DateTime.Now;
                row._RlmUserName = UserName;
                // The database assigns the Id, which is written back to the camera before the row
                // joins the local table.
                camera.Id = this.DataAdapter.CameraAdd(row);

                _dataStore.Camera.AddCameraRow(row);
                // Credentials are encrypted only now because Encrypt is keyed by the new Id, and
                // the second database call stores the encrypted values. If the insert returns 57,
                // then 57 is the key used for both fields.
                row.UserName = Encrypt(camera.Id, camera.UserName);
                row.Password = Encrypt(camera.Id, camera.Password);
                this.DataAdapter.CameraUpdate(row);
            }

            // The camera is registered in the permissioned list outside the lock, once per Id.
            if (!_permissionedCameras.ContainsKey(camera.Id))
            {
                _permissionedCameras.Add(camera.Id, camera);
            }
        }

        /// <summary>
        /// Updates a camera
        /// </summary>
        /// <param name="camera"></param>
        public void CameraUpdate(Camera camera)
        {
            //If this happens, they tried to create a camera on a device that was just deleted
            //Perhaps via a database refresh while in the Settings window. We'll create the camera instead.            
            if (camera.Id < 0)
            {
                this.CameraAdd(camera);
                return;
            }

            // Copies the camera's fields into the local row; the database is updated at the end of
            // this method.
            DataStore.CameraRow row = this.CameraRowGet(camera);

            if (row == null)
            {
                // A missing local row is logged, not thrown, and nothing is saved.
                var e = new Exception($"Unable to update camera: {camera.Title}({camera.Model} {camera.Address})\r\nPlease restart the Settings window.");
                CoordinatorLogging.LogError("Failed updating camera", e);
                return;
            }
            CameraInfo info = camera.Tag as CameraInfo;
            
            //If this camera was marked as hot tile, please add it to the event monitor when tru nav starts.
            if (info != null && info.IsHotTile == true)
            {
                // User settings are saved only when the hot-tile list actually changes. A camera
                // with no CameraInfo in Tag is treated as not hot.
                if (Settings.User.CameraIdsAssignedToEventMonitor.Contains(camera.Id) == false)
                {
                    Settings.User.CameraIdsAssignedToEventMonitor.Add(camera.Id);
                    this.SettingsUserSave();
                }                
            }
            
            //This camera is not marked as hot tile any more.
            else if (Settings.User.CameraIdsAssignedToEventMonitor.Contains(camera.Id) == true)
            {
                Settings.User.CameraIdsAssignedToEventMonitor.Remove(camera.Id);
                this.SettingsUserSave();
            }
                               
            row._RlmDateTime = DateTime.Now;
            row._RlmUserName = UserName;
            // Encryption with the camera Id replaces the plain credentials CameraRowGet put in the
            // row, and then the row is sent.
            row.UserName = Encrypt(camera.Id, camera.UserName);
            row.Password = this.Encrypt(camera.Id, camera.Password);
            this.DataAdapter.CameraUpdate(row);
        }

        /// <summary>
        /// Updates a camera
        /// </summary>
        /// <param name="camera"></param>
        public void EncoderCameraUpdate(Camera camera, Device encoder)
        {   
            //If this happens, they tried to create a camera on a device that was just deleted
            //Perhaps via a database refresh while in the Settings window. We'll create the camera instead.
            if (camera.Id < 0)
            {
                this.CameraAdd(camera);
                return;
            }

            // The fields are copied from camera.Parent by CameraRowGet, but DeviceId is then set
            // to the given encoder. Credentials are encrypted before the update.
            DataStore.CameraRow row = this.CameraRowGet(camera);

            if (row == null)
            {
                // Unlike CameraUpdate, a missing row is thrown to the caller instead of being
                // logged, and hot-tile settings are not touched here.
                throw new Exception(Resource1.ExceptionCameraUpdateFailed);
            }
            
            row._RlmDateTime = DateTime.Now;
            row._RlmUserName = UserName;
            row.DeviceId = encoder.Id;
            row.UserName = Encrypt(camera.Id, camera.UserName);
            row.Password = this.Encrypt(camera.Id, camera.Password);
            this.DataAdapter.CameraUpdate(row);
        }

        /// <summary>
        /// Deletes a camera
        /// </summary>
        /// <param name="camera"></param>
        public void CameraDelete(Camera camera)
        {         
            // Delegates to the id overload.
            this.CameraDelete(camera.Id);
        }

        /// <summary>
        /// Deletes a camera
        /// </summary>
        /// <param name="cameraId"></param>
        public void CameraDelete(int cameraId)
        {
            // The lock is held only for the lookup and for the local removal; the database calls
            // in between run without it.
            DataStore.CameraRow row = null;
            lock (_dataStore)
            {
                row = this.CameraRowGet(cameraId);
            }
            
            // An id with no local row is ignored, and no notifications or database records are
            // deleted.
            if (row == null)
            {
                return;
            }

            // Notifications for the camera are deleted before the camera record, and the local row
            // is removed only after both.
            this.NotificationsDeleteForCamera(cameraId);
            this.DataAdapter.CameraDelete(cameraId);
            lock (_dataStore)
            {
                this.DataStore.Camera.Rows.Remove(row);
            }

            // The camera is also dropped from the permissioned list when present.
            if(_permissionedCameras.ContainsKey(cameraId))
            {
                _permissionedCameras.Remove(cameraId);
            }
        }


        /// <summary>
        /// Gets the IP camera that uses the given address and port.
        /// </summary>
        /// <param name="address"></param>
        /// <param name="port"></param>
        /// <returns></returns>
        public Camera CameraGetByAddressAndPort(string address, int port)
        {
            // Only IP cameras with a non-empty address are compared, and encoder cameras are not
            // searched. The first match across all devices wins.
            foreach (var device in Devices)
            {
                foreach (var camera in device.Cameras)
                {
                    if(camera.IsIpCamera)
                    { 
                        if(!string.IsNullOrEmpty(camera.Address))
                        {
                            // Address equality is exact and case-sensitive, and the port must
                            // match too.
                            if (address == camera.Address && camera.Port == port)
                            {
                                return camera;
                            }
                        }
                    }
                }


                foreach(CameraPanoramic cpam in device.PanoramicCameras)
                {
                    foreach (var camera in cpam.Cameras)
                    {
                        if (camera.IsIpCamera && !string.IsNullOrEmpty(camera.Address))
                        {
                            if (address == camera.Address && camera.Port == port)
                            {
                                return camera;
                            }
                        }
                    }
                }

                foreach (CameraMultiViewer multiview in device.MultiViewCameras)
                {
                    foreach (var camera in multiview.Cameras)
                    {
                        if (camera.IsIpCamera && !string.IsNullOrEmpty(camera.Address))
                        {
                            if (address == camera.Address && camera.Port == port)
                            {
                                return camera;
                            }
                        }
                    }
                }

                foreach (CameraThermal thermalviewer in device.ThermalCameras)
                {
                    foreach (var camera in thermalviewer.Cameras)
                    {
                        if (camera.IsIpCamera && !string.IsNullOrEmpty(camera.Address))
                        {
                            if (address == camera.Address && camera.Port == port)
                            {
                                return camera;
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the titles of the cameras in a string delimited by commas.
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="cameras"></param>
        /// <returns></returns>
        public string CamerasGetTitles(int deviceId, string cameras)
        {
            StringBuilder titles = new StringBuilder();
            char[] tokens = new char[] { ',' };
            
            // Empty entries from doubled or trailing commas are dropped before parsing: "1,,x,3"
            // yields the tokens 1, x and 3.
            string[] cameraArray = cameras.Split(tokens, StringSplitOptions.RemoveEmptyEntries);

            foreach (string camera in cameraArray)
            {
                int intCamera = -1;

                // A token that is not an integer is logged and skipped, so the "x" above adds no
                // title.
                if (int.TryParse(camera, out intCamera) == false)
                {
                    CoordinatorLogging.LogError(string.Format("Camera ID: {0} is not in proper format.", camera), new Exception("Event Action is not in required format"));
                    continue;
                }                

                // A parsed value of -1 is skipped like a missing camera.
                if (intCamera != -1)
                {
                    // Numbers are resolved within the given device; a number with no camera adds
                    // nothing.
                    var cam = this.GetCamera(deviceId, intCamera);
                    
                    if (cam != null)
                    {
                        titles.AppendFormat(Resource1.TitleListFormat, cam.Title);
                    }
                }
                
            }

            // Trailing commas are trimmed from the joined text; other trailing characters such as
            // spaces are kept.
            return titles.ToString().TrimEnd(tokens);
        }

        /// <summary>
        /// This function returns a camera title based on the camera IP. Returns empty title if no match is found.
        /// </summary>
        /// <param name="cameraIp"></param>
        /// <returns></returns>
        public string CameraTitleGetByIp(string cameraIp)
        {
            // Devices are checked in order, and the first camera with that address in any device
            // wins. No match gives an empty string.
            foreach (var dev in this.Devices)
            {
                var cam = FindCameraByIp(dev, cameraIp);
                if(cam != null)
                {
                    return cam.Title;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Finds a camera of the device by its IP.
        /// </summary>
        /// <returns></returns>
        public Camera FindCameraByIp(Device device, string ip)
        {
            // A null device gives null rather than an exception.
            if (device == null)
            {
                return null;
            }
            // Only the address is compared, exactly, with no port or IsIpCamera check. The search
            // order is direct cameras, encoders, panoramic, multiviewer, then thermal.
            var camera = device.Cameras.Find(c => c.Address == ip);
            if (camera != null)
            {
                return camera;
            }

            foreach (var encoder in device.Encoders)
            {
                camera = encoder.Cameras.Find(c => c.Address == ip);

                if (camera != null)
                {
                    return camera;
                }
            }

            foreach (var panoramicCam in device.PanoramicCameras)
            {
                camera = panoramicCam.Cameras.Find(c => c.Address == ip);
                
                if (camera != null)
                {
                    return camera;
                }
            }

            foreach (var multiviewer in device.MultiViewCameras)
            {
                camera = multiviewer.Cameras.Find(c => c.Address == ip);

                if (camera != null)
                {
                    return camera;
                }
            }

            foreach (var thermalCam in device.ThermalCameras)
            {
                camera = thermalCam.Cameras.Find(c => c.Address == ip);

                if (camera != null)
                {
                    return camera;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the titles of the cameras in a string delimited by commas.
        /// </summary>
        /// <param name="cameraIds"></param>
        /// <returns></returns>
        public string CamerasGetTitles(string cameraIds)
        {
            StringBuilder titles = new StringBuilder();
            char[] tokens = new char[] { ',' };

             // Empty entries are skipped, but unlike the overload above, any non-numeric token
             // makes int.Parse throw.
             int[] idsInt = cameraIds.Split(tokens, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();

            // Ids are looked up across all devices with CameraGet; unknown ids add no title.
            foreach (int camId in idsInt)
            {
                var cam = this.CameraGet(camId);
                if (cam != null)
                {
                    titles.AppendFormat(Resource1.TitleListFormat, cam.Title);
                }
            }

            // Trailing commas are trimmed as in the overload above.
            return titles.ToString().TrimEnd(tokens);
        }

        /// <summary>
        /// Collection of custom views.
        /// </summary>
        public List<CustomView> CustomViews
        {
            get
            {
                // Each read builds a new list from the current CustomView rows, stores it in
                // _customViews and returns it, without taking the lock.
                _customViews = new List<CustomView>();

                foreach (DataStore.CustomViewRow row in _dataStore.CustomView.Rows)
                {
                    CustomView view = GetCustomView(row);
                    _customViews.Add(view);
                }

                return _customViews;
            }
        }

        public List<CustomView> GetAllCustomViews()
        {
            List<CustomView> customViews = new List<CustomView>();
            #region CustomView
            // When the current user's Id is anything other than 2, the views from the rows already
            // loaded come first. The list is then the same instance as _customViews, so the views
            // added below also appear in it.
            if (CurrentUser.Id != 2)
            {
                customViews = this.CustomViews;
            }
            lock (_dataStore)
            {
                DataStore.CustomViewDataTable viewRows = this.DataStore.CustomView;
                // The table is cleared and refilled by the adapter, and every row it then holds is
                // appended. Later reads of CustomViews see whatever CustomViewsPopulateAll loaded.
                viewRows.Clear();
                this.DataAdapter.CustomViewsPopulateAll();
                foreach (DataStore.CustomViewRow row in viewRows.Rows)
                {
                    CustomView view = GetCustomView(row);
                    customViews.Add(view);

                }
            }
            #endregion

            return customViews;
        }

        private CustomView GetCustomView(DataStore.CustomViewRow row)
        {
            // IsPublic is true only when the row's UserId is 1, and the view settings are rebuilt
            // from their stored XML.
            return new CustomView
            {
                Id = row.CustomViewId,
                IsPublic = row.UserId == 1,
                Title = row.Title,
                Settings = CustomViewSettings.DeserializeFromXml(row.ViewSettingsXml)
            };
        }

        private DataStore.CustomViewRow GetCustomViewRow(int customViewId)
        {
            // The filter is a format string from the resources with the id filled in. The first
            // matching row is returned, or null when none matches.
            string selectionCriteria = string.Format(Resource1.CustomViewIdFilter, customViewId);
            DataRow[] rows = _dataStore.CustomView.Select(selectionCriteria);

            if (rows == null)
            {
                return null;
            }

            if (rows.Length == 0)
            {
                return null;
            }

            return rows[0] as DataStore.CustomViewRow;
        }

        public void CustomViewsPopulate()
        {
            // Passes the current user's Id to the adapter, so CurrentUser must be set.
            DataAdapter.CustomViewsPopulate(CurrentUser.Id);
        }
    }
    #endregion
}
