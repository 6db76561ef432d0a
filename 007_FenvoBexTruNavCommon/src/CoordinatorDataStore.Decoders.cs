/*
 * Keeps in-memory lists of decoder devices and decoder folders in step with rows of a shared typed
 * DataStore. It converts rows to objects and back, and sends each add, update and delete through
 * DataAdapter before changing the local table and the cached lists. Row lookups and row additions
 * or removals happen under a lock on DataStore, while Decoders, DecoderFolders and
 * _permissionedDecoders are changed outside it. Credentials are encrypted with the decoder's id,
 * so adding a decoder first gets the id from the adapter and only then writes encrypted
 * credentials. A last section rebuilds each logical view's door and switch-port lists from link
 * rows and writes new link rows.
 */
using System;
using System.Collections.Generic;
using EvsaNia;
using FenvoBex.TruNav.Common.Properties;
using System.Data;
using System.Linq;

namespace FenvoBex.TruNav.Common
{
    public partial class CoordinatorDataStore
    {
        #region Decoder

        /// <summary>
        /// Turns one row into a Decoder and merges it into list. Rows that DecoderCreate rejects (a
        /// null row, or one failing IsDecoder) are skipped without error.
        /// </summary>
        private void DecoderRefresh(List<Decoder> list, DataStore.DecoderRow row)
        {
            Decoder device = DecoderCreate(row);

            if (device == null)
            {
                return;
            }

            DecoderRefresh(list, device);
        }

        /// <summary>
        /// Matches by id against the Decoders property, not against list. If a decoder with that id
        /// is already cached, its fields are overwritten in place, so references held elsewhere see
        /// the new values. Otherwise the new object is appended to list.
        /// </summary>
        private void DecoderRefresh(List<Decoder> list, Decoder device)
        {
            if (ContainsDecoder(device.Id))
            {
                Decoder existingDevice = GetDecoder(device.Id);

                DecoderPropertiesCopy(device, existingDevice);
            }
            else
            {
                list.Add(device);
            }
        }

        /// <summary>
        /// Copies only the fields listed here. Id, Model, firmware, serial number, MAC address,
        /// Settings, streaming protocol, SSL flags and scene views on toDevice keep their old
        /// values. Tag is copied by reference, so the contact details, notes and verification flag
        /// in the DeviceInfo come along.
        /// </summary>
        private void DecoderPropertiesCopy(Decoder fromDevice, Decoder toDevice)
        {
            toDevice.ParentFolderId = fromDevice.ParentFolderId;
            toDevice.Title = fromDevice.Title;
            toDevice.Type = fromDevice.Type;
            toDevice.Address = fromDevice.Address;
            toDevice.Port = fromDevice.Port;
            toDevice.UserName = fromDevice.UserName;
            toDevice.Password = fromDevice.Password;
            toDevice.IsConnected = fromDevice.IsConnected;
            toDevice.Tag = fromDevice.Tag;
        }

        /// <summary>
        /// Linear search of Decoders by id. Returns the first match, or null when none has that id.
        /// </summary>
        public Decoder GetDecoder(int deviceId)
        {
            foreach (Decoder device in Decoders)
            {
                if (device.Id == deviceId)
                {
                    return device;
                }
            }

            return null;
        }

        /// <summary>
        /// Builds a Decoder from a row, or returns null for a null row or one that IsDecoder
        /// rejects. Null contact columns stay null, while null Notes, Settings and MacAddress
        /// become empty strings. A null folder id becomes -1, which the rest of this class reads as
        /// top level. Throws through GetDecoderType when the type code maps to DeviceType.Unknown.
        /// </summary>
        public Decoder DecoderCreate(DataStore.DecoderRow row)
        {
            if (row == null)
            {
                return null;
            }

            if (!IsDecoder(row))
            {
                return null;
            }

            Decoder device = new Decoder();
            device.Address = row.Address;
            device.CamerasFoundInDevice = row.ChannelCount;
            device.StreamingProtocol = VideoStreamingProtocolConverter.GetVideoStreamingProtocol(row.ConnectionStreamingTypeCode);

            // The DeviceInfo gathers audit, contact and verification data and is stored in Tag.
            // GetDecoderRow reads it back from Tag when saving.
            DeviceInfo deviceInfo = new DeviceInfo();
            deviceInfo.ModifiedBy = row._RlmUserName;
            deviceInfo.ModifiedOn = row._RlmDateTime;
            deviceInfo.Contact.City = row.IsContactCityNull()
                ? null
                : row.ContactCity;

            deviceInfo.Contact.Name = row.IsContactNameNull()
                ? null
                : row.ContactName;

            deviceInfo.Contact.Phone = row.IsContactPhoneNull()
                ? null
                : row.ContactPhone;

            deviceInfo.Contact.PostalCode = row.IsContactPostalCodeNull()
                ? null
                : row.ContactPostalCode;

            deviceInfo.Contact.Country = row.IsContactRegion_CountryNull()
                ? null
                : row.ContactRegion_Country;
            deviceInfo.Contact.StateOrProvince = row.IsContactState_ProvinceNull()
                ? null
                : row.ContactState_Province;

            deviceInfo.Contact.Street = row.IsContactStreetNull()
                ? null
                : row.ContactStreet;

            deviceInfo.Notes = row.IsNotesNull()
                ? string.Empty
                : row.Notes;

            deviceInfo.HasValidCredentials = row.IsVerified;

            // FromXml runs after the column assignments above, so any field it sets replaces those
            // values. UseSSL and UseSecurePort, copied to the device below, are read after this
            // call.
            if (!row.IsDeviceInfoNull())
            {
                deviceInfo.FromXml(row.DeviceInfo);
            }
            device.Tag = deviceInfo;

            device.FirmwareVersion = row.DeviceFirmwareCode;
            device.FirmwareDate = row.DeviceFirmwareDateTime;
            device.SerialNumber = row.SerialNumber;
            device.Id = row.DecoderId;
            // Convert.ToBoolean maps any nonzero byte to true and 0 to false.
            device.IsConnected = Convert.ToBoolean(row._Active);
            device.Model = row.ModelName;
            device.ParentFolderId = row.IsDecoderFolderIdNull()
                ? -1
                : row.DecoderFolderId;
            device.Port = row.Port;
            device.Title = row.Title;
            device.Type = GetDecoderType(row);
            // Decrypt takes the decoder id as an input, which is why Id is assigned before these
            // two calls.
            device.UserName = Decrypt(device.Id, row.EthernetUsername);
            device.Password = Decrypt(device.Id, row.EtherNetPassword);
            device.Settings = row.IsSettingsNull()
                ? string.Empty
                : row.Settings;
            device.MacAddress = row.IsMacAddressNull()
                ? string.Empty
                : row.MacAddress;

            device.UseSSL = deviceInfo.UseSSL;
            device.UseSecurePort = deviceInfo.UseSecurePort;

            return device;
        }

        /// <summary>
        /// Finds the decoder with deviceId, then a scene view with sceneId whose Parent is that
        /// same decoder. Returns null if either is absent.
        /// </summary>
        private SceneView DecoderSceneGet(int sceneId, int deviceId)
        {
            foreach (Decoder device in Decoders)
            {
                if (deviceId == device.Id)
                {
                    foreach (SceneView sceneView in device.SceneViews)
                    {
                        if (sceneView.Id == sceneId &&
                            sceneView.Parent.Id == device.Id)
                        {
                            return sceneView;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first table row whose decoder id equals deviceId, or null. The filter
        /// expression is the column name, the equality token and the integer concatenated, so id 42
        /// ends in "42". A deviceId of -1 returns null before any Select runs.
        /// </summary>
        public DataStore.DecoderRow GetDecoderRow(int deviceId)
        {
            lock (DataStore)
            {
                if (deviceId == -1)
                {
                    return null;
                }

                string expression = DataStaticNames.DecoderId + DataStaticNames.Equal + deviceId;

                DataRow[] rows = this.DataStore.Decoder.Select(expression);

                if (rows == null)
                {
                    return null;
                }

                if (rows.Length == 0)
                {
                    return null;
                }

                return rows[0] as DataStore.DecoderRow;
            }
        }

        /// <summary>
        /// Converts a decoder back into a row. It reuses the table row with the same id when one
        /// exists; otherwise it makes a new row that is not yet in the table. On a reused row, the
        /// field writes below change the table row directly, outside the lock. The credential
        /// columns receive the plain values from the device. DecoderAdd and DecoderUpdate then
        /// overwrite them with encrypted ones.
        /// </summary>
        public DataStore.DecoderRow GetDecoderRow(Decoder device)
        {
            DataStore.DecoderRow row = GetDecoderRow(device.Id);

            lock (DataStore)
            {
                if (row == null)
                {
                    row = DataStore.Decoder.NewDecoderRow();
                }
            }

            // Audit stamp uses local time and the current user name.
            row._RlmDateTime = System.DateTime.Now;
            row._RlmUserName = this.UserName;
            row.ChannelCount = device.CamerasFoundInDevice;
            row.ConnectionStreamingTypeCode = device.StreamingProtocol.ToString();
            // Encode our device info
            DeviceInfo deviceInfo = device.Tag as DeviceInfo;
            // With a DeviceInfo in Tag, contact, notes and verification go to the row, and the SSL
            // flags are pushed into that same DeviceInfo. Without one, a fresh DeviceInfo carries
            // only the SSL flags and IsVerified is cleared. In that case the contact columns of a
            // reused row keep their previous values.
            if (deviceInfo != null)
            {
                row.ContactCity = deviceInfo.Contact.City;
                row.ContactName = deviceInfo.Contact.Name;
                row.ContactPhone = deviceInfo.Contact.Phone;
                row.ContactPostalCode = deviceInfo.Contact.PostalCode;
                row.ContactRegion_Country = deviceInfo.Contact.Country;
                row.ContactState_Province = deviceInfo.Contact.StateOrProvince;
                row.ContactStreet = deviceInfo.Contact.Street;
                row.Notes = deviceInfo.Notes;
                row.IsVerified = deviceInfo.HasValidCredentials;
                row._Active = Convert.ToByte(device.IsConnected);

                // deviceInfo is the decoder's own Tag object, so these writes also change the
                // device's DeviceInfo.
                deviceInfo.UseSSL = device.UseSSL;
                deviceInfo.UseSecurePort = device.UseSecurePort;
                deviceInfo.SupportThumbnailSearch = false;
            }
            else
            {
                row._Active = Convert.ToByte(device.IsConnected);
                row.IsVerified = false;
                deviceInfo = new DeviceInfo();
                deviceInfo.UseSSL = device.UseSSL;
                deviceInfo.UseSecurePort = device.UseSecurePort;
                deviceInfo.SupportThumbnailSearch = false;
            }

            row.Address = device.Address;
            // Truncates the firmware text to at most UsersKey characters. For example, if UsersKey
            // were 8, "10.2.33.4501" would be stored as "10.2.33."; a version of 8 characters or
            // fewer is stored whole.
            row.DeviceFirmwareCode = device.FirmwareVersion.Substring(0, device.FirmwareVersion.Length >= UsersKey ? UsersKey : device.FirmwareVersion.Length);
            row.DeviceFirmwareDateTime = device.FirmwareDate;
            row.SerialNumber = device.SerialNumber;
            row.DeviceTypeCode = DeviceTypeConverter.GetDisplayText(device.Type);
            row.EthernetUsername = device.UserName;
            row.EtherNetPassword = device.Password;
            row.ModelName = device.Model;
            row.MacAddress = device.MacAddress;
            // Serialised after both branches, so the XML carries the SSL flags and the cleared
            // thumbnail flag.
            row.DeviceInfo = deviceInfo.ToXml();
            row.Port = device.Port;
            row.Settings = device.Settings;
            row.Title = device.Title;
            // A negative folder id is written as a database null, the reverse of DecoderCreate's
            // null-to -1 mapping.
            if (device.ParentFolderId >= 0)
            {
                row.DecoderFolderId = device.ParentFolderId;
            }
            else
            {
                row.SetDecoderFolderIdNull();
            }
            return row;
        }

        /// <summary>
        /// Maps the stored type code through DeviceTypeConverter. An unknown code is logged and
        /// thrown with the row's title and code in the message, so the exception reaches
        /// DecoderCreate's caller.
        /// </summary>
        private DeviceType GetDecoderType(DataStore.DecoderRow row)
        {
            DeviceType type = DeviceTypeConverter.GetDeviceType(row.DeviceTypeCode);

            if (type == DeviceType.Unknown)
            {
                var exception = new System.Exception(string.Format(Resource.CoordinatorDataStore_GetDecoderType_ERROR_WITH_FILE_NON_SUPPORTED_DEVICE_TYPE, row.Title, row.DeviceTypeCode));
                CoordinatorLogging.LogError(exception);
                throw exception;
            }
            return type;
        }

        /// <summary>
        /// Same linear scan as GetDecoder, returning only whether a match exists.
        /// </summary>
        public bool ContainsDecoder(int deviceId)
        {
            foreach (Decoder device in Decoders)
            {
                if (device.Id == deviceId)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// With a null folder, returns only top-level decoders (ParentFolderId below 0) of type
        /// Entavi or MPEG4; other types at top level are left out. With a folder, returns every
        /// decoder whose ParentFolderId equals its id, with no type filter. DecodersGetInFolder
        /// differs: it never filters by type and treats null as exactly -1.
        /// </summary>
        public List<Decoder> DecoderGetChildren(DecoderFolder parentFolder)
        {
            List<Decoder> children = new List<Decoder>();

            if (parentFolder == null)
            {
                foreach (Decoder decoder in Decoders)
                {
                    //Decoders At Highest Level
                    if (decoder.ParentFolderId < 0)
                    {
                        //Entavi And MPEG4 Decoders
                        if (decoder.Type == DeviceType.Entavi ||
                            decoder.Type == DeviceType.MPEG4)
                        {
                            children.Add(decoder);
                        }

                    }
                }

            }
            else
            {
                foreach (Decoder decoder in Decoders)
                {
                    if (decoder.ParentFolderId == parentFolder.Id)
                    {
                        if (decoder != null)
                        {
                            children.Add(decoder);
                        }
                    }
                }
            }


            return children;
        }

        /// <summary>
        /// Order matters here. The row is inserted with blank credentials so the adapter returns
        /// the new id. The credentials are then encrypted with that id and written by a second
        /// adapter update. Only after that is the row added to the local table and the device to
        /// Decoders and the permission map.
        /// </summary>
        public void DecoderAdd(Decoder device)
        {
            DataStore.DecoderRow row = GetDecoderRow(device);
            row.EthernetUsername = string.Empty;
            row.EtherNetPassword = string.Empty;
            // The id returned by the adapter replaces whatever id the device had, including -1 for
            // an unsaved decoder.
            device.Id = this.DataAdapter.DecoderAdd(row);
            // The row was sent to DecoderAdd with empty credentials; these lines set them to
            // values encrypted under the new id.
            row.EthernetUsername = Encrypt(device.Id, device.UserName);
            row.EtherNetPassword = Encrypt(device.Id, device.Password);

            // Only a non-empty SceneViews list replaces Settings, with the XML of the whole
            // List<SceneView>. Otherwise Settings keeps device.Settings as set by GetDecoderRow.
            if (device.SceneViews != null && device.SceneViews.Count > 0)
            {
                string xml = XmlSerializerEx.GetXmlFromObject(typeof(List<SceneView>), device.SceneViews);

                row.Settings = xml;
            }

            this.DataAdapter.DecoderUpdate(row);

            // AcceptChanges runs before the new row joins the table, so it commits pending changes
            // of rows already in the table.
            this.DataStore.Decoder.AcceptChanges();

            lock (DataStore)
            {
                this.DataStore.Decoder.AddDecoderRow(row);
            }

            Decoders.Add(device);
            // The check keeps the same id from being added to the permission map twice.
            if (!_permissionedDecoders.ContainsKey(device.Id))
            {

                _permissionedDecoders.Add(device.Id, device);
            }
        }

        /// <summary>
        /// A negative id marks an unsaved decoder. DecoderAdd inserts it and assigns an id, and
        /// execution then continues into the update below for the same device. Scene views are
        /// handled as in DecoderAdd.
        /// </summary>
        public void DecoderUpdate(Decoder device)
        {
            if (device.Id < 0)
            {
                DecoderAdd(device);
            }

            DataStore.DecoderRow row = GetDecoderRow(device);
            // Encrypts with the row's own DecoderId. For a row found by lookup, this equals
            // device.Id.
            row.EthernetUsername = Encrypt(row.DecoderId, device.UserName);
            row.EtherNetPassword = Encrypt(row.DecoderId, device.Password);

            if (device.SceneViews != null && device.SceneViews.Count > 0)
            {
                string xml = XmlSerializerEx.GetXmlFromObject(typeof(List<SceneView>), device.SceneViews);

                row.Settings = xml;
            }

            this.DataAdapter.DecoderUpdate(row);
            // After the adapter write, AcceptChanges marks the local table's edits as committed.
            this.DataStore.Decoder.AcceptChanges();

        }

        /// <summary>
        /// Does nothing without a current user. The adapter reloads the tables for that user first;
        /// the decoder and folder lists are refreshed from those tables; permissions are applied
        /// after both lists are current. PopulatingDecoders stays true for the whole run and is
        /// reset in finally, even when a step throws.
        /// </summary>
        public void FoldersDecodersRefresh()
        {
            if (CurrentUser == null)
            {
                return;
            }
            
            try
            {
                PopulatingDecoders = true;
                this.DataAdapter.DecodersPopulate(CurrentUser.Id);
                DecoderRefreshList(Decoders);
                DecoderFoldersRefreshList(DecoderFolders);
                this.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
            }
            finally
            {
                PopulatingDecoders = false;
            }

        }

        /// <summary>
        /// A null folder becomes -1, so this matches decoders stored at top level, which
        /// DecoderCreate gives -1. A different negative id would not match.
        /// </summary>
        public List<Decoder> DecodersGetInFolder(DecoderFolder parentFolder)
        {

            int folderId = parentFolder == null ? -1 : parentFolder.Id;
            List<Decoder> decodersInFolder = new List<Decoder>();
            foreach (Decoder decoder in Decoders)
            {
                if (decoder.ParentFolderId == folderId)
                {
                    decodersInFolder.Add(decoder);
                }
            }

            return decodersInFolder;
        }

        /// <summary>
        /// Compares trimmed titles ignoring case, so " Lobby " and "lobby" count as the same. The
        /// decoder being edited is skipped by its id.
        /// </summary>
        public bool DecoderTitleExists(Decoder device, string newDevicetitle)
        {
            foreach (Decoder compare in Decoders)
            {
                if (device.Id == compare.Id)
                {
                    continue;
                }

                if (string.Compare(newDevicetitle.Trim(), compare.Title.Trim(), true) == 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Address is compared as an exact, case-sensitive string together with the port, so "CAM1"
        /// and "cam1" on the same port do not clash. The decoder itself is skipped by id.
        /// </summary>
        public bool DecoderAddressExists(Decoder device, string newAddress, int newPort)
        {
            foreach (Decoder compare in Decoders)
            {
                if (device.Id == compare.Id)
                {
                    continue;
                }

                if (newAddress == compare.Address && compare.Port == newPort)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Reads the verification flag from the table row, not from the cached Decoder. Returns
        /// false when there is no row.
        /// </summary>
        public bool CheckIfDecoderCredentialsValid(int deviceId)
        {
            DataStore.DecoderRow row = GetDecoderRow(deviceId);

            if (row == null)
            {
                return false;
            }

            return row.IsVerified;
        }

        /// <summary>
        /// Converts colons in the search value to dashes and upper-cases it, then compares ignoring
        /// case. So "aa:bb:cc:dd:ee:ff" matches a stored "AA-BB-CC-DD-EE-FF". Stored values are not
        /// normalised, so one saved with colons does not match.
        /// </summary>
        public Decoder DecoderGetByMacAddress(string macAddress)
        {
            if (string.IsNullOrEmpty(macAddress))
            {
                return null;
            }

            string searchForMacAddress = macAddress.Replace(":", "-").ToUpper();

            foreach (Decoder decoder in Decoders)
            {
                if (decoder.MacAddress.Equals(searchForMacAddress, StringComparison.InvariantCultureIgnoreCase))
                {
                    return decoder;
                }
            }

            return null;
        }

        /// <summary>
        /// Does nothing without a current user. Otherwise drops the cached _decoders list, reloads
        /// the tables for the current user, and refreshes the folder list from them.
        /// </summary>
        public void DecodersPopulate()
        {
            if (CurrentUser == null)
            {
                return;
            }

            _decoders = null;
            this.DataAdapter.DecodersPopulate(CurrentUser.Id);

            DecoderFoldersRefreshList(DecoderFolders);
        }

        /// <summary>
        /// Notifications are reloaded after deletion, since DecoderDeleteDo removes the device's
        /// notifications.
        /// </summary>
        public void DecoderDelete(Decoder device)
        {
            DecoderDeleteTry(device);
            NotificationsPopulate();
        }

        /// <summary>
        /// Any exception from the delete is logged with the decoder's title and address and not
        /// rethrown, so callers cannot see that it failed.
        /// </summary>
        public void DecoderDeleteTry(Decoder device)
        {
            try
            {
                DecoderDeleteDo(device);
            }
            catch (System.Exception e)
            {
                CoordinatorLogging.LogError(string.Format(Resource.CoordinatorDataStore_DecoderDeleteTry_CONFIGURATION_ERROR, device.Title, device.Address), e);
            }
        }

        /// <summary>
        /// Skips unsaved decoders (negative id) and those without a table row. The device leaves
        /// Decoders before the adapter call. If the adapter throws, the device is already gone from
        /// the list, while its table row and permission entry remain.
        /// </summary>
        public void DecoderDeleteDo(Decoder device)
        {
            if (device.Id < 0)
            {
                return;
            }

            DataStore.DecoderRow decoderRow = GetDecoderRow(device.Id);

            if (decoderRow == null)
            {
                return;
            }

            Decoders.Remove(device);
            this.DataAdapter.DecoderDelete(device.Id);
            lock (this.DataStore)
            {
                this.DataStore.Decoder.Rows.Remove(decoderRow);
            }

            NotificationsDeleteForDevice(device.Id);

            if(_permissionedDecoders.ContainsKey(device.Id))
            {
                _permissionedDecoders.Remove(device.Id);
            }
        }

        /// <summary>
        /// Holds one lock for the whole batch. For each device it writes the connected flag to the
        /// row and sends it to the adapter one at a time. Ids without a row are skipped.
        /// AcceptChanges runs once at the end. The nested lock inside GetDecoderRow is on the same
        /// object and thread, which C# lock allows.
        /// </summary>
        public void DecoderUpdateConnectionStatuses(List<Decoder> devices)
        {
            lock (this.DataStore)
            {
                foreach (Decoder device in devices)
                {
                    DataStore.DecoderRow row = GetDecoderRow(device.Id);
                    if (row != null)
                    {
                        row._Active = Convert.ToByte(device.IsConnected);
                        this.DataAdapter.DecoderUpdateConnection(device.Id, row);
                    }
                }
                this.DataStore.Decoder.AcceptChanges();
            }
        }

        /// <summary>
        /// True only when the stored byte is exactly 1.
        /// </summary>
        public bool GetDecoderConnectedStatus(int deviceId)
        {
            DataStore.DecoderRow row = GetDecoderRow(deviceId);

            if (row == null)
            {
                return false;
            }

            return row._Active == 1;

        }
        #endregion Decoders

        #region Decoder Folders

        /// <summary>
        /// Built from the DecoderFolder table on first access. Later reads return the cached list
        /// until a refresh or an add or delete changes it.
        /// </summary>
        public List<DecoderFolder> DecoderFolders
        {
            get
            {
                if (_decoderFolders != null)
                {
                    return _decoderFolders;
                }

                _decoderFolders = new List<DecoderFolder>();
                DecoderFoldersRefreshList(_decoderFolders);

                return _decoderFolders;
            }
        }

        /// <summary>
        /// For each folder row, a cached folder with that id gets its title and parent updated;
        /// otherwise a new folder is built from the table and appended to list. Parents come from
        /// DecoderFolderGet, which builds new objects, so Parent is never the cached instance and
        /// folders are compared by Id. When this is called from the DecoderFolders getter,
        /// _decoderFolders is already assigned, so the calls below reuse that list instead of
        /// building it again.
        /// </summary>
        private void DecoderFoldersRefreshList(List<DecoderFolder> list)
        {
            lock (this.DataStore)
            {
                foreach (DataStore.DecoderFolderRow folderRow in this.DataStore.DecoderFolder.Rows)
                {
                    DecoderFolder decoderFolder;
                    if (ContainsDecoderFolder(folderRow.DecoderFolderId))
                    {
                        decoderFolder = GetDecoderFolder(folderRow.DecoderFolderId);
                        decoderFolder.Title = folderRow.Title;
                        decoderFolder.Parent = folderRow.IsParentFolderIdNull()
                            ? null
                            : DecoderFolderGet(folderRow.ParentFolderId);
                    }
                    else
                    {
                        decoderFolder = DecoderFolderGet(folderRow.DecoderFolderId);
                        list.Add(decoderFolder);
                    }
                }
            }

            // Drops cached folders whose rows are no longer in the table.
            RemoveDeletedDecoderFolders(DecoderFolders);
            UpdateDecoderFolders(DecoderFolders);
        }

        /// <summary>
        /// A null parent returns the top-level folders. Children are matched by Parent.Id, because
        /// Parent objects are separate instances from the cached folders.
        /// </summary>
        public List<DecoderFolder> DecoderFolderGetChildren(DecoderFolder parentFolder)
        {
            if (parentFolder == null)
            {
                return DecoderFolderGetTopLevel();
            }

            List<DecoderFolder> decoderFolders = new List<DecoderFolder>();
            foreach (DecoderFolder folder in this.DecoderFolders)
            {
                if (folder.Parent != null)
                {
                    if (folder.Parent.Id == parentFolder.Id)
                    {
                        decoderFolders.Add(folder);
                    }
                }
            }

            return decoderFolders;
        }

        public List<DecoderFolder> DecoderFolderGetTopLevel()
        {
            List<DecoderFolder> decoderFolders = new List<DecoderFolder>();

            foreach (DecoderFolder folder in this.DecoderFolders)
            {
                if (folder.Parent == null)
                {
                    decoderFolders.Add(folder);
                }
            }

            return decoderFolders;
        }

        /// <summary>
        /// Same lookup pattern as GetDecoderRow, filtering on DataStaticNames.DeviceFolderId. There
        /// is no early return for -1.
        /// </summary>
        public DataStore.DecoderFolderRow DecoderFolderGetRow(int deviceFolderId)
        {
            lock (DataStore)
            {
                string expression = DataStaticNames.DeviceFolderId + DataStaticNames.Equal + deviceFolderId;

                DataRow[] rows = this.DataStore.DecoderFolder.Select(expression);

                if (rows == null)
                {
                    return null;
                }

                if (rows.Length == 0)
                {
                    return null;
                }

                return rows[0] as DataStore.DecoderFolderRow;
            }
        }

        /// <summary>
        /// Each ancestor level is resolved by another DecoderFolderGet call, so a folder three
        /// levels deep builds three new ancestor objects.
        /// </summary>
        public DecoderFolder DecoderFolderCreate(DataStore.DecoderFolderRow row)
        {
            if (row == null)
            {
                return null;
            }

            return new DecoderFolder()
            {
                Id = row.DecoderFolderId,
                Parent = row.IsParentFolderIdNull()
                    ? null
                    : DecoderFolderGet(row.ParentFolderId),
                Title = row.Title
            };
        }

        /// <summary>
        /// Builds a fresh folder and its ancestor chain from the table each time it is called.
        /// Returns null when the id has no row.
        /// </summary>
        public DecoderFolder DecoderFolderGet(int decoderFolderId)
        {
            DataStore.DecoderFolderRow row = DecoderFolderGetRow(decoderFolderId);

            if (row == null)
            {
                return null;
            }

            return new DecoderFolder()
            {
                Id = row.DecoderFolderId,
                Parent = row.IsParentFolderIdNull()
                    ? null
                    : DecoderFolderGet(row.ParentFolderId),
                Title = row.Title
            };
        }

        /// <summary>
        /// The whole add, including the adapter call, runs under the lock. With no parent,
        /// ParentFolderId is left at the new row's default. The id returned by the adapter is
        /// assigned to the folder before the row enters the table and the folder enters the cache.
        /// </summary>
        public void DecoderFolderAdd(DecoderFolder decoderFolder)
        {
            lock (DataStore)
            {
                DataStore.DecoderFolderRow row = this.DataStore.DecoderFolder.NewDecoderFolderRow();
                row.Title = decoderFolder.Title;
                if (decoderFolder.Parent != null)
                {
                    row.ParentFolderId = decoderFolder.Parent.Id;
                }
                row._Active = 1;
                row._RlmDateTime = System.DateTime.Now;
                row._RlmUserName = this.UserName;
                decoderFolder.Id = this.DataAdapter.DecoderFolderAdd(row);

                this.DataStore.DecoderFolder.AddDecoderFolderRow(row);
                DecoderFolders.Add(decoderFolder);
            }
        }

        /// <summary>
        /// Throws when the folder has no row. Writes parent, title and user name into the table
        /// row, then sends it to the adapter.
        /// </summary>
        public void DecoderFolderUpdate(DecoderFolder decoderFolder)
        {
            DataStore.DecoderFolderRow row = DecoderFolderGetRow(decoderFolder.Id);

            if (row == null)
            {
                throw new System.Exception(Resource.CoordinatorDataStore_DecoderFolderUpdate_Decoder_Folder_ID_not_found);
            }

            if (decoderFolder.Parent == null)
            {
                row.SetParentFolderIdNull();
            }
            else
            {
                row.ParentFolderId = decoderFolder.Parent.Id;
            }

            row.Title = decoderFolder.Title;
            row._RlmUserName = this.UserName;

            this.DataAdapter.DecoderFolderUpdate(row);
        }

        /// <summary>
        /// Deletes depth-first. Decoders in the folder go first through DecoderDelete, which logs
        /// rather than throws; then each subfolder recursively; then this folder in the database,
        /// the table and the cache. The final Remove acts on the object passed in.
        /// </summary>
        public void DecoderFolderDelete(DecoderFolder decoderFolder)
        {
            DataStore.DecoderFolderRow row = DecoderFolderGetRow(decoderFolder.Id);

            if (row == null)
            {
                return;
            }

            List<Decoder> decodersInFolder = DecodersGetInFolder(decoderFolder);

            foreach (Decoder device in decodersInFolder)
            {
                DecoderDelete(device);
            }


            List<DecoderFolder> decoderFolders = DecoderFolderGetChildren(decoderFolder);

            foreach (DecoderFolder subDecoderFolder in decoderFolders)
            {
                DecoderFolderDelete(subDecoderFolder);
            }
            this.DataAdapter.DecoderFolderDelete(decoderFolder.Id);

            lock (this.DataStore)
            {
                this.DataStore.DecoderFolder.RemoveDecoderFolderRow(row);
            }

            DecoderFolders.Remove(decoderFolder);

        }

        /// <summary>
        /// Iterates a copy from ToArray, because it removes entries from DecoderFolders, the same
        /// list the callers pass in.
        /// </summary>
        private void RemoveDeletedDecoderFolders(List<DecoderFolder> newFolders)
        {
            foreach (DecoderFolder decoderFolder in newFolders.ToArray())
            {
                if (!DecoderFolderTableContains(decoderFolder.Id))
                {
                    DecoderFolders.Remove(decoderFolder);
                }
            }
        }

        /// <summary>
        /// Runs UpdateDecoderFolder on each folder in newFolders.
        /// </summary>
        private void UpdateDecoderFolders(List<DecoderFolder> newFolders)
        {
            foreach (DecoderFolder newFolder in newFolders)
            {
                UpdateDecoderFolder(newFolder);
            }
        }

        /// <summary>
        /// Copies title and parent from the given folder onto the cached folder with the same id.
        /// Does nothing when the id is not cached.
        /// </summary>
        private void UpdateDecoderFolder(DecoderFolder newFolder)
        {
            DecoderFolder existingFolder = GetDecoderFolder(newFolder.Id);

            if (existingFolder == null)
            {
                return;
            }

            existingFolder.Title = newFolder.Title;
            existingFolder.Parent = newFolder.Parent;
        }

        /// <summary>
        /// Linear id search in the cached folders; null when absent.
        /// </summary>
        private DecoderFolder GetDecoderFolder(int decoderFolderId)
        {
            foreach (DecoderFolder folder in DecoderFolders)
            {
                if (folder.Id == decoderFolderId)
                {
                    return folder;
                }
            }
            return null;
        }

        /// <summary>
        /// Checks the cached folders, whereas DecoderFolderTableContains checks the table.
        /// </summary>
        public bool ContainsDecoderFolder(int folderId)
        {
            foreach (DecoderFolder folder in DecoderFolders)
            {
                if (folder.Id == folderId)
                {
                    return true;
                }
            }

            return false;
        }

        private bool DecoderFolderTableContains(int decoderFolderId)
        {
            return DecoderFolderGetRow(decoderFolderId) != null;
        }

        /// <summary>
        /// Unlike DecoderTitleExists, this is exact and case-sensitive, does not trim, and excludes
        /// no folder. A folder's own current title therefore counts as existing.
        /// </summary>
        public bool DecoderFolderTitleExists(string title)
        {
            foreach (DecoderFolder folder in this.DecoderFolders)
            {
                if (folder.Title == title)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion Decoder Folders

        #region Logical View
        /// <summary>
        /// For each logical view, clears its door list and refills it from the link rows for that
        /// view. Each link is resolved by panel id and door id. Links whose door is not found are
        /// left out of the list, but their rows stay.
        /// </summary>
        public void LogicalViewUpdateDoors()
        {
            foreach (LogicalView logicalView in LogicalViews)
            {
                logicalView.DoorList.Clear();
                var doors = LogicalViewAccessDoorsCreate(logicalView);
                foreach (var door in doors)
                {
                    var logicalViewAccessDoor = AccessControlDoorGet(door.PanelId, door.DoorId);
                    if (logicalViewAccessDoor != null)
                    {
                        logicalView.DoorList.Add(logicalViewAccessDoor);
                    }
                }
            }
        }

        /// <summary>
        /// Same rebuild as for doors, resolving each link by device id and port id.
        /// </summary>
        public void LogicalViewUpdateNetworkSwitchPort()
        {
            foreach (LogicalView logicalView in LogicalViews)
            {
                logicalView.NetworkSwitchPortList.Clear();
                var ports = LogicalViewNetworkSwitchPortCreate(logicalView);
                foreach (var port in ports)
                {
                    var logicalViewNetworkSwitchPort = NetworkSwitchPortGet(port.deviceId, port.portId);
                    if (logicalViewNetworkSwitchPort != null)
                    {
                        logicalView.NetworkSwitchPortList.Add(logicalViewNetworkSwitchPort);
                    }
                }
            }
        }

        /// <summary>
        /// Writes one link row per door in the view's DoorList, holding the door id, the door's
        /// panel id and the view id.
        /// </summary>
        private void LogicalViewAddAccessDoors(LogicalView view)
        {
            lock (DataStore)
            {
                foreach (AccessControlDoor door in view.DoorList)
                {
                    LogicalViewAccessDoor lvDoor = new LogicalViewAccessDoor();
                    lvDoor.DoorId = door.Id;
                    lvDoor.PanelId = door.Panel.Id;
                    lvDoor.LogicalViewId = view.Id;

                    LogicalViewAccessDoorAdd(lvDoor);
                }
            }
        }

        /// <summary>
        /// A link for an unsaved view (negative id) is skipped without error. The adapter's
        /// returned id is stored on the link object before the row joins the local table.
        /// </summary>
        private void LogicalViewAccessDoorAdd(LogicalViewAccessDoor door)
        {
            if (door.LogicalViewId < 0)
            {
                return;
            }
            lock (this.DataStore)
            {
                DataStore.LogicalViewAccessDoorRow row = LogicalViewAccessDoorRowCreate(door);
                door.Id = this.DataAdapter.LogicalViewAccessDoorAdd(row);
                this.DataStore.LogicalViewAccessDoor.AddLogicalViewAccessDoorRow(row);
            }
        }

        /// <summary>
        /// Writes one link row per switch port, using the port number and the id of the port's
        /// parent device.
        /// </summary>
        private void LogicalViewAddNetworkSwitchPort(LogicalView view)
        {
            lock (DataStore)
            {
                foreach (NetworkSwitchPort port in view.NetworkSwitchPortList)
                {
                    LogicalViewNetworkSwitch sPort = new LogicalViewNetworkSwitch();
                    sPort.portId = port.PortNumber;
                    sPort.deviceId = port.Parent.Id;
                    sPort.LogicalViewId = view.Id;

                    LogicalViewNetworkSwitchPortAdd(sPort);
                }
            }
        }

        /// <summary>
        /// Skips unsaved views like LogicalViewAccessDoorAdd. The adapter's id goes to the link
        /// object, then the row joins the table.
        /// </summary>
        private void LogicalViewNetworkSwitchPortAdd(LogicalViewNetworkSwitch port)
        {
            if (port.LogicalViewId < 0)
            {
                return;
            }
            lock (this.DataStore)
            {
                DataStore.LogicalViewNetworkSwitchRow row = LogicalViewNetworkSwitchPortRowCreate(port);
                port.Id = this.DataAdapter.LogicalViewNetworkSwitchAdd(row);
                this.DataStore.LogicalViewNetworkSwitch.AddLogicalViewNetworkSwitchRow(row);
            }
        }

        /// <summary>
        /// Creates a new row that is not yet in the table, stamped with the current time and user.
        /// LogicalViewAccessDoorAdd adds it after the adapter call.
        /// </summary>
        private DataStore.LogicalViewAccessDoorRow LogicalViewAccessDoorRowCreate(LogicalViewAccessDoor door)
        {
            lock (this.DataStore)
            {
                DataStore.LogicalViewAccessDoorRow row = this.DataStore.LogicalViewAccessDoor.NewLogicalViewAccessDoorRow();
                row.DoorId = door.DoorId;
                row.PanelId = door.PanelId;
                row.LogicalViewId = door.LogicalViewId;
                row._RlmDateTime = System.DateTime.Now;
                row._RlmUserName = this.UserName;

                return row;
            }
        }

        /// <summary>
        /// Selects the link rows for this view's id and converts each one to a
        /// LogicalViewAccessDoor.
        /// </summary>
        private List<LogicalViewAccessDoor> LogicalViewAccessDoorsCreate(LogicalView logicalView)
        {
            lock (this.DataStore)
            {
                DataStore.LogicalViewAccessDoorRow[] rows = this.DataStore.LogicalViewAccessDoor.Select(DataStaticNames.LogicalViewId + DataStaticNames.Equal + logicalView.Id) as DataStore.LogicalViewAccessDoorRow[];
                var logicalViewDoors = new List<LogicalViewAccessDoor>();
                foreach (var row in rows)
                {
                    var door = AccessDoorLogicalViewGet(row);
                    logicalViewDoors.Add(door);
                }
                return logicalViewDoors;
            }
        }
        /// <summary>
        /// Copies the door, view and panel ids, plus the link row's own Id.
        /// </summary>
        private LogicalViewAccessDoor AccessDoorLogicalViewGet(DataStore.LogicalViewAccessDoorRow row)
        {
            LogicalViewAccessDoor door = new LogicalViewAccessDoor()
            {
                DoorId = row.DoorId,
                LogicalViewId = row.LogicalViewId,
                PanelId = row.PanelId,
                Id = row.Id
            };
            return door;
        }

        /// <summary>
        /// Selects the switch-port link rows for this view's id and converts each one.
        /// </summary>
        private List<LogicalViewNetworkSwitch> LogicalViewNetworkSwitchPortCreate(LogicalView logicalView)
        {
            lock (this.DataStore)
            {
                DataStore.LogicalViewNetworkSwitchRow[] rows = this.DataStore.LogicalViewNetworkSwitch.Select(DataStaticNames.LogicalViewId + DataStaticNames.Equal + logicalView.Id) as DataStore.LogicalViewNetworkSwitchRow[];
                var logicalViewPorts = new List<LogicalViewNetworkSwitch>();
                foreach (var row in rows)
                {
                    var port = NetworkSwitchPortLogicalViewGet(row);
                    logicalViewPorts.Add(port);
                }
                return logicalViewPorts;
            }
        }
        /// <summary>
        /// Copies the view id, port id and device id. The link row's own Id is not copied here.
        /// </summary>
        private LogicalViewNetworkSwitch NetworkSwitchPortLogicalViewGet(DataStore.LogicalViewNetworkSwitchRow row)
        {
            LogicalViewNetworkSwitch port = new LogicalViewNetworkSwitch()
            {
                LogicalViewId = row.LogicalViewId,
                portId = row.PortId,
                deviceId = row.DeviceId
            };
            return port;
        }
        #endregion

    }
}
