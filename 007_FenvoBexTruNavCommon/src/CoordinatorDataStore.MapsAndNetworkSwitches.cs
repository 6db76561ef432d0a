/*
 * Keeps maps, network switch devices and switch folders in three forms at once: typed rows in
 * DataStore tables, cached object lists (Maps, NetworkswitchDevices, NetworkSwitchDeviceFolders)
 * and database records written through DataAdapter. Add, update and delete methods touch the
 * database, the table and the cached list in a fixed order, and most of them lock on DataStore.
 * Switch devices are built from rows on first read: credentials are decrypted with the device Id,
 * and any settings XML is expanded into numbered ports. Refresh reloads the table and reconciles
 * the cached devices in place. Folder objects are rebuilt from rows together with their parent
 * chains, so folders are matched by Id rather than by reference.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.AccessControl;
using System.Windows.Threading;
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    public partial class CoordinatorDataStore
    {
        #region Maps

        #region Methods

        /// <summary>
        /// Returns only the maps directly inside parentFolder, matched by Id. A null parentFolder
        /// selects the maps that have no parent, which are the top-level maps.
        /// </summary>
        public List<Map> MapsGetInFolder(MapFolder parentFolder)
        {
            lock (DataStore)
            {
                List<Map> maps = new List<Map>();
                foreach (Map m in Maps)
                {
                    if ((m.Parent == null) && (parentFolder == null))
                    {
                        maps.Add(m);
                    }
                    else if ((m.Parent != null) && (parentFolder != null) && (m.Parent.Id == parentFolder.Id))
                    {
                        maps.Add(m);
                    }
                }
                return maps;
            }
        }

        /// <summary>
        /// Unlike MapsGetInFolder, this walks each map's whole parent chain, so a map in any
        /// subfolder is included. Example: a map in folder C, where C is under B and B is under A,
        /// is returned for A, B and C. A null parentFolder still returns only the top-level maps.
        /// </summary>
        public List<Map> MapsGetInFolderForMapConfig(MapFolder parentFolder)
        {
            lock (DataStore)
            {
                List<Map> maps = new List<Map>();
                foreach (Map m in Maps)
                {
                    if (m.Parent == null && parentFolder == null)
                    {
                        maps.Add(m);
                    }
                    else if ((m.Parent != null) && (parentFolder != null))
                    {
                        MapFolder folder = m.Parent;
                        while (folder != null)
                        {
                            if (folder.Id == parentFolder.Id)
                            {
                                maps.Add(m);
                                break;
                            }
                            folder = folder.Parent;
                        }
                    }
                }
                return maps;
            }
        }

        public void MapAdd(Map map)
        {
            lock (DataStore)
            {
                DataStore.MapRow row = GetMapRow(map);
                // The adapter inserts the row and returns the new database Id, which is written
                // back into the map so later updates and deletes find it.
                map.Id = DataAdapter.MapAdd(row);

                // refresh the datastore in add the map
                DataStore.Map.AddMapRow(row);
                // Accepting changes marks the new row as unchanged, so the table does not treat it
                // as a pending insert.
                DataStore.Map.AcceptChanges();

                Maps.Add(map);
            }
        }

        public void MapUpdate(Map map)
        {
            // A map that was never saved (negative Id) is inserted instead. That path goes through
            // MapAdd and does not raise MapChanged.
            if (map.Id < 0)
            {
                MapAdd(map);
                return;
            }
            lock (DataStore)
            {
                // When the map already has a row, GetMapRow(map) edits that row in place, so the
                // in-memory table is updated before the database write.
                DataStore.MapRow row = GetMapRow(map);
                DataAdapter.MapUpdate(row);
            }
            // The event is raised outside the lock, so handlers that call back into this store do
            // not run while the lock is held.
            FireMapChanged(map);
        }

        public void MapDelete(Map map)
        {
            lock (DataStore)
            {
                try
                {
                    if (map.Id < 0)
                    {
                        return;
                    }
                    DataStore.MapRow row = GetMapRow(map.Id);
                    if (row == null)
                    {
                        return;
                    }
                    // Order is table, cached list, database, then accept. If the database delete
                    // throws, the catch only logs the error, and the table and list have already
                    // lost the map.
                    DataStore.Map.Rows.Remove(row);
                    Maps.RemoveAll(m => m.Id == map.Id);
                    DataAdapter.MapDelete(map.Id);
                    DataStore.Map.AcceptChanges();
                }
                catch (Exception err)
                {
                    CoordinatorLogging.LogError(string.Format("MapDelete{0}), unable to delete map info in DataStore", map.Title), err);
                }
            }
        }

        public DataStore.MapRow GetMapRow(int mapId)
        {
            lock (DataStore)
            {
                // -1 marks an unsaved or absent map, so no query is run for it.
                if (mapId == -1)
                {
                    return null;
                }
                // DataTable.Select filter text, for example "MapId=12". Only the first matching
                // row is returned.
                DataRow[] rows = DataStore.Map.Select("MapId=" + mapId);
                if (rows == null)
                {
                    return null;
                }
                if (rows.Length == 0)
                {
                    return null;
                }
                return rows[0] as DataStore.MapRow;
            }
        }

        public DataStore.MapRow GetMapRow(Map map)
        {
            // Reuses the row already in the table when there is one, so the assignments below
            // change that table row directly. Otherwise a new detached row is built for the caller
            // to insert.
            DataStore.MapRow row = GetMapRow(map.Id);
            if (row == null)
            {
                row = DataStore.Map.NewMapRow();
            }
            row.MapId = map.Id;
            if (map.Parent == null)
            {
                // -1 stands for "no folder" in MapFolderId, matching the top-level case of the
                // folder queries.
                row.MapFolderId = -1;
            }
            else
            {
                row.MapFolderId = map.Parent.Id;
            }
            row.Title = map.Title;

            row.Image = map.ImageData;

            // Markers are stored as XML produced by the map itself. _RlmUserName and _RlmDateTime
            // record who made the last change and when.
            row.MarkersXml = map.ToXml();
            row._RlmUserName = UserName;
            row._RlmDateTime = DateTime.Now;
            return row;
        }

        /// <summary>
        /// Copies the image into a new Bitmap and saves it in the source image's own RawFormat,
        /// returning the encoded bytes.
        /// </summary>
        private byte[] ImageToBytes(Image image)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (Bitmap bitmap = new Bitmap(image))
                {
                    bitmap.Save(ms, image.RawFormat);
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// Builds a new Map from the table row on every call, so the result is not the instance
        /// held in Maps. MapGetById returns the cached instance instead.
        /// </summary>
        public Map MapGet(int mapId)
        {
            DataStore.MapRow row = GetMapRow(mapId);
            if (row == null)
            {
                return null;
            }
            return MapCreate(row);
        }

        public Map MapGetById(int mapId)
        {
            foreach (Map map in Maps)
            {
                if (map.Id == mapId)
                {
                    return map;
                }
            }
            return null;
        }

        /// <summary>
        /// Prefers the cached Map instance. Only when the Id is not cached does it build one from
        /// the row, through MapCreateWithoutBinding.
        /// </summary>
        public Map MapMarkerGet(int mapId)
        {
            // look in the store first
            foreach (Map map in Maps)
            {
                if (map.Id == mapId)
                {
                    return map;
                }
            }
            DataStore.MapRow row = GetMapRow(mapId);
            if (row == null)
            {
                return null;
            }
            return MapCreateWithoutBinding(row);
        }

        public bool ContainsMap(int mapId)
        {
            foreach (Map map in Maps)
            {
                if (map.Id == mapId)
                {
                    return true;
                }
            }
            return false;
        }

        public bool MapTitleExists(string title)
        {
            foreach (Map map in Maps)
            {
                // Titles are compared trimmed and case-insensitively. Example: " Lobby " matches
                // "lobby".
                if (string.Compare(map.Title.Trim(), title.Trim(), true) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// No map is excluded from the comparison, so passing a map that is already in Maps matches
        /// its own title and returns true.
        /// </summary>
        public bool MapTitleExists(Map newMap)
        {
            foreach (Map map in Maps)
            {
                if (string.Compare(map.Title.Trim(), newMap.Title.Trim(), true) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns null, not an empty list, when the door or its panel is null. Otherwise it
        /// gathers linked cameras from every map that has a marker for this door. A door placed on
        /// two maps can list the same camera twice, and Ids that CameraGet cannot resolve are
        /// skipped.
        /// </summary>
        public List<Camera> GetLinkedCameras(AccessControlDoor door)
        {
            List<Camera> cameraList = new List<Camera>();
            if (door == null)
            {
                return null;
            }
            if (door.Panel == null)
            {
                return null;
            }
            foreach (Map map in Maps)
            {
                MarkerDoor marker = map.Markers.GetMarkerContainingDto(door) as MarkerDoor;
                if (marker != null)
                {
                    foreach (int linkedId in marker.LinkedCameras)
                    {
                        Camera camera = CameraGet(linkedId);
                        if (camera != null)
                        {
                            cameraList.Add(camera);
                        }
                    }
                }
            }
            return cameraList;
        }

        /// <summary>
        /// Same search as the door overload, but a null area or panel yields an empty list rather
        /// than null.
        /// </summary>
        public List<Camera> GetLinkedCameras(IntrusionArea area)
        {
            List<Camera> cameraList = new List<Camera>();
            if (area == null)
            {
                return cameraList;
            }
            if (area.Panel == null)
            {
                return cameraList;
            }
            foreach (Map map in Maps)
            {
                MarkerIntrusionArea marker = map.Markers.GetMarkerContainingDto(area) as MarkerIntrusionArea;
                if (marker != null)
                {
                    foreach (int linkedId in marker.LinkedCameras)
                    {
                        Camera camera = CameraGet(linkedId);
                        if (camera != null)
                        {
                            cameraList.Add(camera);
                        }
                    }
                }
            }
            return cameraList;
        }

        /// <summary>
        /// Like the door overload, this returns null for a null sensor or panel, and an empty list
        /// when no map marks the sensor.
        /// </summary>
        public List<Camera> GetLinkedCameras(IntrusionSensor sensor)
        {
            List<Camera> cameraList = new List<Camera>();
            if (sensor == null)
            {
                return null;
            }
            if (sensor.Panel == null)
            {
                return null;
            }
            foreach (Map map in Maps)
            {
                MarkerIntrusionSensor marker = map.Markers.GetMarkerContainingDto(sensor) as MarkerIntrusionSensor;
                if (marker != null)
                {
                    foreach (int linkedId in marker.LinkedCameras)
                    {
                        Camera camera = CameraGet(linkedId);
                        if (camera != null)
                        {
                            cameraList.Add(camera);
                        }
                    }
                }
            }
            return cameraList;
        }

        #endregion

        #region Events

        public event MapHandler MapChanged;
        public void FireMapChanged(Map map)
        {
            if (MapChanged == null)
            {
                return;
            }
            // Dispatcher.Invoke runs the handlers synchronously on the dispatcher's thread, so the
            // caller blocks until they finish.
            _dispatcher.Invoke(new MapHandler(MapChanged), map);
        }

        #endregion

        #endregion
        #region NetworkSwitch

        #region Methods

        /// <summary>
        /// Lazily built cache of device objects, one per NetworkSwitchDevice row. It is rebuilt
        /// from the table after NetworkSwitchDevicesPopulate sets it to null. Callers receive the
        /// live list, not a copy.
        /// </summary>
        public List<NetworkSwitchDevice> NetworkswitchDevices
        {
            get
            {
                lock (DataStore)
                {
                    if (_networkswitchDevices != null)
                    {
                        return _networkswitchDevices;
                    }
                    _networkswitchDevices = new List<NetworkSwitchDevice>();
                    foreach (DataStore.NetworkSwitchDeviceRow row in DataStore.NetworkSwitchDevice.Rows)
                    {
                        NetworkSwitchDevice panel = NetworkSwitchDeviceCreate(row);
                        _networkswitchDevices.Add(panel);
                    }
                    return _networkswitchDevices;
                }
            }
        }

        /// <summary>
        /// Turns a row into a device object. The settings XML is applied last, and it can overwrite
        /// the IsOnline and MaxPorts values read from the row.
        /// </summary>
        public NetworkSwitchDevice NetworkSwitchDeviceCreate(DataStore.NetworkSwitchDeviceRow row)
        {
            if (row == null)
            {
                return null;
            }
            NetworkSwitchDevice panel = new NetworkSwitchDevice();
            panel.Id = row.Id;
            // A null or negative SwitchFolderId leaves Folder unset. -1 is the value written for
            // "no folder".
            if (!row.IsSwitchFolderIdNull() && (row.SwitchFolderId >= 0))
            {
                panel.Folder = NetworkSwitchDeviceFolderGet(row.SwitchFolderId);
            }
            panel.Title = row.Title;
            panel.IPAddress = row.Address;
            panel.Port = row.Port;
            panel.MaxPorts = row.MaxPorts;
            panel.IsOnline = row.IsActive;

            try
            {
                // Upper-cases the stored text before PhysicalAddress.Parse. Empty text, or text
                // that fails to parse, gives PhysicalAddress.None.
                panel.MacAddress = string.IsNullOrEmpty(row.MacAddress) ? PhysicalAddress.None : PhysicalAddress.Parse(row.MacAddress.ToUpper());
            }
            catch
            {
                panel.MacAddress = PhysicalAddress.None;
            }
            panel.Model = row.Model;
            // Credentials are stored encrypted with the device Id as input, so they can only be
            // decrypted once the Id is known. Encrypt is called with the same Id in Add and
            // Update.
            panel.UserName = Decrypt(panel.Id, row.Username);
            panel.Password = Decrypt(panel.Id, row.Password);
            panel.UseSSL = row.IsSslEnable;
            panel.MaxPorts = row.MaxPorts;
            if (!row.IsSettingsNull())
            {
                PopulatePorts(ref panel, row.Settings);
            }
            return panel;
        }

        /// <summary>
        /// Reads the settings XML as a VideoSources list and rebuilds device.Ports from it. If the
        /// XML is null or cannot be read, the method returns before the ports are cleared, so the
        /// device keeps its existing ports and SupportOnVif is not set.
        /// </summary>
        private void PopulatePorts(ref NetworkSwitchDevice device, string xml)
        {
            VideoSources sources;
            try
            {
                sources = (VideoSources)XmlSerializerEx.GetObjectFromXml(typeof(VideoSources), xml, string.Empty);
                if (sources == null)
                {
                    return;
                }
                device.SupportOnVif = true;
            }
            catch
            {
                return;
            }
            // Ports are numbered from 1 in source order. Example: three sources produce ports 1, 2
            // and 3, titled "Camera 1" to "Camera 3".
            int portId = 1;
            device.Ports.Clear();

            foreach (VideoSource source in sources.VideoSource)
            {
                NetworkSwitchPort port = new NetworkSwitchPort();
                port.PortNumber = portId;
                port.Parent = device;
                Device camera = new Device {Tag = new DeviceInfo(), Title = $"Camera {portId}"};

                port.IsActive = true;
                // An empty model marks a port with nothing attached: the port is inactive and the
                // placeholder device is disconnected.
                if (string.IsNullOrEmpty(source.Model))
                {
                    camera.IsConnected = false;
                    port.IsActive = false;
                }
                else if (source.Model.Equals("Unknown", StringComparison.InvariantCultureIgnoreCase))
                {
                    camera.Type = DeviceType.Unknown;
                    camera.IsConnected = true;
                    camera.Title = camera.Title + " (Unknown device)";
                }
                else
                {
                    camera.Type = DeviceType.Camera;
                    camera.Model = source.Model;
                    camera.Address = source.IPV4.Address;
                    camera.IsConnected = true;
                    camera.Port = 8000;
                    camera.UserName = CredentialsSettings.GetCredentialData.NetworkSwitchUserName;
                    camera.Password = CredentialsSettings.GetCredentialData.NetworkSwitchPassWord;
                    camera.Title = camera.Title + string.Format(" (Model {0}, IP {1})", camera.Model, camera.Address);
                }
                port.Device = camera;
                device.Ports.Add(port);
                // Every placeholder device gets HTTP port 80, whichever branch was taken.
                camera.HttpPort = 80;
                portId++;
            }
            // A successful parse marks the switch online and sets MaxPorts from sources.Count,
            // overriding the values copied from the row.
            device.IsOnline = true;
            device.MaxPorts = sources.Count;
        }

        public NetworkSwitchDevice NetworkSwitchDeviceGet(int id)
        {
            foreach (NetworkSwitchDevice panel in NetworkswitchDevices)
            {
                if (panel.Id == id)
                {
                    return panel;
                }
            }
            return null;
        }

        /// <summary>
        /// Port numbers are the 1-based values assigned in PopulatePorts.
        /// </summary>
        private NetworkSwitchPort NetworkSwitchPortGet(int deviceId, int portId)
        {
            foreach (var device in NetworkswitchDevices)
            {
                if (device.Id == deviceId)
                {
                    foreach (var port in device.Ports)
                    {
                        if (port.PortNumber == portId)
                        {
                            return port;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns a newly built device, not the cached instance from NetworkswitchDevices.
        /// </summary>
        public NetworkSwitchDevice NetworkSwitchDeviceGetByMac(string macAddress)
        {
            DataStore.NetworkSwitchDeviceRow row = GetNetworkSwitchDeviceRow(macAddress);
            if (row == null)
            {
                return null;
            }
            return NetworkSwitchDeviceCreate(row);
        }

        public NetworkSwitchDevice NetworkSwitchDeviceGetByAddressOrMacAddress(string address, string macAddress)
        {
            foreach (NetworkSwitchDevice panel in NetworkswitchDevices)
            {
                // Matches on an exact IP string, or on the MAC text. The length check stops an
                // empty macAddress argument from matching a device whose MAC text is also empty.
                if ((panel.IPAddress == address) || ((panel.MacAddress.ToString() == macAddress) && (macAddress.Length > 0)))
                {
                    return panel;
                }
            }
            return null;
        }

        public void NetworkSwitchDevicesPopulate()
        {
            lock (DataStore)
            {
                // Dropping the cached list makes the next read of NetworkswitchDevices rebuild it
                // from the reloaded rows. Folders are loaded first so that folder lookups made
                // while devices are built can find their rows.
                _networkswitchDevices = null;
                DataAdapter.NetworkSwitchDeviceFoldersPopulate();
                DataAdapter.NetworkSwitchDevicesPopulate();
            }
        }

        /// <summary>
        /// Looks up a device row by Id. Unlike the MAC overload, it takes no lock, and -1 returns
        /// null without running a query.
        /// </summary>
        public DataStore.NetworkSwitchDeviceRow GetNetworkSwitchDeviceRow(int acpId)
        {
            if (acpId == -1)
            {
                return null;
            }
            DataRow[] rows = DataStore.NetworkSwitchDevice.Select("SwitchDeviceId =" + acpId);
            if (rows == null)
            {
                return null;
            }
            if (rows.Length == 0)
            {
                return null;
            }
            return rows[0] as DataStore.NetworkSwitchDeviceRow;
        }

        public DataStore.NetworkSwitchDeviceRow GetNetworkSwitchDeviceRow(string mac)
        {
            lock (DataStore)
            {
                if (string.IsNullOrEmpty(mac))
                {
                    return null;
                }
                // Normalises the argument to the form PhysicalAddress.ToString writes, which has
                // no hyphens. Example: "00-1a-2b-3c-4d-5e" becomes "001A2B3C4D5E", which is then
                // compared with each stored MAC upper-cased.
                var macWithNoHyphenAndUpperCase = mac.Replace("-", string.Empty).ToUpper();

                DataRow[] rows = DataStore.NetworkSwitchDevice
                    .Where(a => a.MacAddress.ToUpper() == macWithNoHyphenAndUpperCase)
                    .ToArray();

                if (rows == null)
                {
                    return null;
                }
                if (rows.Length == 0)
                {
                    return null;
                }
                return rows[0] as DataStore.NetworkSwitchDeviceRow;
            }
        }

        /// <summary>
        /// Like GetMapRow(map), this edits the existing table row in place when there is one.
        /// Username and Password are copied in plain form here; Add and Update replace them with
        /// encrypted values before anything is written.
        /// </summary>
        public DataStore.NetworkSwitchDeviceRow GetNetworkSwitchDeviceRow(NetworkSwitchDevice acPanel)
        {
            DataStore.NetworkSwitchDeviceRow row = GetNetworkSwitchDeviceRow(acPanel.Id);

            if (row == null)
            {
                row = DataStore.NetworkSwitchDevice.NewNetworkSwitchDeviceRow();
            }
            row.Title = acPanel.Title;
            row.Address = acPanel.IPAddress;
            row.Port = acPanel.Port;
            // With a null MacAddress the row keeps whatever MAC it already had.
            if (acPanel.MacAddress != null)
            {
                row.MacAddress = acPanel.MacAddress.ToString();
            }
            row.MaxPorts = acPanel.MaxPorts;
            row.Model = acPanel.Model;
            row.Username = acPanel.UserName;
            row.Password = acPanel.Password;
            row.IsSslEnable = acPanel.UseSSL;
            row.Settings = string.Empty;
            row._RlmDateTime = DateTime.Now;
            row._RlmUserName = UserName;
            row.Settings = acPanel.Settings;
            row.IsActive = acPanel.IsOnline;
            if (acPanel.Folder == null)
            {
                // -1 is the "no folder" marker that NetworkSwitchDeviceCreate and the folder
                // lookups treat as no folder.
                row.SwitchFolderId = -1;
            }
            else
            {
                row.SwitchFolderId = acPanel.Folder.Id;
            }
            return row;
        }

        public void NetworkSwitchDeviceAdd(NetworkSwitchDevice panel)
        {
            DataStore.NetworkSwitchDeviceRow row = GetNetworkSwitchDeviceRow(panel);
            // Two database writes are needed: the insert produces the Id, and the credentials can
            // only be encrypted with that Id, so they are written in a second update.
            panel.Id = DataAdapter.NetworkSwitchDeviceAdd(row);
            row.Username = Encrypt(panel.Id, panel.UserName);
            row.Password = Encrypt(panel.Id, panel.Password);
            DataAdapter.NetworkSwitchDeviceUpdate(row);
            DataStore.NetworkSwitchDevice.AcceptChanges();

            // The row joins the in-memory table and the cached list only after both database
            // writes, so a failed write leaves memory untouched. The cached list is built before
            // the row is added, so the new device is not listed twice.
            lock (DataStore)
            {
                List<NetworkSwitchDevice> devices = NetworkswitchDevices;
                DataStore.NetworkSwitchDevice.AddNetworkSwitchDeviceRow(row);
                devices.Add(panel);
            }
        }

        public void NetworkSwitchDeviceUpdate(NetworkSwitchDevice panel)
        {
            // An unsaved device is inserted first. Execution then continues into the update below,
            // which uses the Id that the insert assigned.
            if (panel.Id < 0)
            {
                NetworkSwitchDeviceAdd(panel);
            }
            DataStore.NetworkSwitchDeviceRow row = GetNetworkSwitchDeviceRow(panel);
            // Re-encrypting here keeps the stored credentials encrypted even though
            // GetNetworkSwitchDeviceRow copies them in plain form.
            row.Username = Encrypt(panel.Id, panel.UserName);
            row.Password = Encrypt(panel.Id, panel.Password);
            DataAdapter.NetworkSwitchDeviceUpdate(row);
            DataStore.NetworkSwitchDevice.AcceptChanges();
        }

        public void NetworkSwitchDeviceDelete(NetworkSwitchDevice panel)
        {
            lock (DataStore)
            {
                try
                {
                    if (panel.Id < 0)
                    {
                        return;
                    }
                    DataStore.NetworkSwitchDeviceRow row = GetNetworkSwitchDeviceRow(panel.Id);
                    if (row == null)
                    {
                        return;
                    }
                    // Same order as MapDelete: table, cached list, database, accept, then the
                    // device's notifications. List.Remove removes the entry only if this same
                    // instance is in the cache. An exception at any step is logged and swallowed.
                    DataStore.NetworkSwitchDevice.Rows.Remove(row);
                    NetworkswitchDevices.Remove(panel);
                    DataAdapter.NetworkSwitchDeviceDelete(panel.Id);
                    DataStore.NetworkSwitchDevice.AcceptChanges();
                    // Added for INQ_ID 58
                    NotificationsDeleteForDevice(panel.Id);
                }
                catch (Exception err)
                {
                    CoordinatorLogging.LogError(string.Format("NetworkSwitchDeviceDelete{0}), unable to delete acp info in DataStore", panel.Title), err);
                }
            }
        }

        /// <summary>
        /// Direct children only, matched by folder Id. A null parentFolder selects devices that
        /// have no folder.
        /// </summary>
        public List<NetworkSwitchDevice> NetworkSwitchesGetInFolder(NetworkSwitchDeviceFolder parentFolder)
        {
            lock (DataStore)
            {
                List<NetworkSwitchDevice> pointsInFolder = new List<NetworkSwitchDevice>();
                foreach (NetworkSwitchDevice acp in NetworkswitchDevices)
                {

                    if ((acp.Folder == null) && (parentFolder == null))
                    {
                        pointsInFolder.Add(acp);
                    }
                    else if ((acp.Folder != null) && (parentFolder != null) && (acp.Folder.Id == parentFolder.Id))
                    {
                        pointsInFolder.Add(acp);
                    }
                }

                return pointsInFolder;
            }
        }

        /// <summary>
        /// Walks each device's folder ancestry, so a device in any nested subfolder of parentFolder
        /// is included, as in MapsGetInFolderForMapConfig.
        /// </summary>
        public List<NetworkSwitchDevice> NetworkSwitchesGetInFolderForMapConfig(NetworkSwitchDeviceFolder parentFolder)
        {
            lock (DataStore)
            {
                List<NetworkSwitchDevice> pointsInFolder = new List<NetworkSwitchDevice>();
                foreach (NetworkSwitchDevice panel in NetworkswitchDevices)
                {
                    if ((panel.Folder == null) && (parentFolder == null))
                    {
                        pointsInFolder.Add(panel);
                    }
                    else if ((panel.Folder != null) && (parentFolder != null))
                    {
                        NetworkSwitchDeviceFolder folder = panel.Folder;
                        while (folder != null)
                        {
                            if (folder.Id == parentFolder.Id)
                            {
                                pointsInFolder.Add(panel);
                                break;
                            }
                            folder = folder.Parent;
                        }
                    }
                }
                return pointsInFolder;
            }
        }

        /// <summary>
        /// With no parent, a device counts as top-level when it has no folder or its folder Id is
        /// negative. This runs without the DataStore lock.
        /// </summary>
        public List<NetworkSwitchDevice> NsdGetChildren(NetworkSwitchDeviceFolder parentFolder)
        {
            List<NetworkSwitchDevice> pointsInFolder = new List<NetworkSwitchDevice>();
            if (parentFolder == null)
            {
                foreach (NetworkSwitchDevice panel in NetworkswitchDevices)
                {
                    if ((panel.Folder == null) || (panel.Folder.Id < 0))
                    {
                        pointsInFolder.Add(panel);
                    }
                }
                return pointsInFolder;
            }
            foreach (NetworkSwitchDevice panel in NetworkswitchDevices)
            {
                if ((panel.Folder != null) && (panel.Folder.Id == parentFolder.Id))
                {
                    pointsInFolder.Add(panel);
                }
            }
            return pointsInFolder;
        }

        /// <summary>
        /// Reloads the device table from the database and reconciles the cache. Known devices are
        /// updated in place, so objects already held elsewhere stay current. Rows with no cached
        /// device are added as new objects.
        /// </summary>
        public void NetworkSwitchDeviceRefresh()
        {
            lock (DataStore)
            {
                DataStore.NetworkSwitchDevice.Clear();
                DataAdapter.NetworkSwitchDevicesPopulate();

                foreach (DataStore.NetworkSwitchDeviceRow row in DataStore.NetworkSwitchDevice.Rows)
                {
                    NetworkSwitchDevice panel;
                    if (ContainsNetworkSwitchDevice(row.Id))
                    {
                        panel = GetNetworkSwitchDevice(row.Id);
                        panel.Title = row.Title;

                        panel.IPAddress = row.Address;

                        panel.UserName = Decrypt(panel.Id, row.Username);
                        panel.Password = Decrypt(panel.Id, row.Password);
                        panel.UseSSL = row.IsSslEnable;
                        panel.IsOnline = row.IsActive;

                        // SwitchFolderId -1 finds no folder row, so Folder becomes null.
                        panel.Folder = NetworkSwitchDeviceFolderGet(row.SwitchFolderId);
                        panel.Port = row.Port;
                    }
                    else
                    {
                        panel = NetworkSwitchDeviceCreate(row);
                        NetworkswitchDevices.Add(panel);
                    }
                }
            }

            // After reconciling, devices whose rows disappeared from the reloaded table are
            // dropped from the cache.
            RemoveDeletedNetworkSwitchDevices(NetworkswitchDevices);
            UpdateNetworkSwitchDevices(NetworkswitchDevices);
        }

        private void RemoveDeletedNetworkSwitchDevices(List<NetworkSwitchDevice> newAcps)
        {
            // Iterates a snapshot because the loop removes entries from NetworkswitchDevices,
            // which is the same list passed in by NetworkSwitchDeviceRefresh.
            foreach (NetworkSwitchDevice panel in newAcps.ToArray())
            {
                if ((panel != null) && (!NetworkSwitchDeviceTableContains(panel.Id)))
                {
                    NetworkswitchDevices.Remove(panel);
                }
            }
        }

        private bool NetworkSwitchDeviceTableContains(int acpId)
        {
            var exists = GetNetworkSwitchDeviceRow(acpId);

            if (exists != null)
                return true;
            else
                return false;
        }

        public bool ContainsNetworkSwitchDevice(int acpId)
        {
            foreach (NetworkSwitchDevice panel in NetworkswitchDevices)
            {
                if (panel.Id == acpId)
                {
                    return true;
                }
            }
            return false;
        }

        private void UpdateNetworkSwitchDevices(List<NetworkSwitchDevice> newAcps)
        {
            foreach (NetworkSwitchDevice newLcp in newAcps)
            {
                if (newLcp != null)
                {
                    UpdateNetworkSwitchDevice(newLcp);
                }
            }
        }

        /// <summary>
        /// Copies the editable fields onto the cached device that has the same Id. Devices with no
        /// cached match are ignored.
        /// </summary>
        private void UpdateNetworkSwitchDevice(NetworkSwitchDevice newDevice)
        {

            NetworkSwitchDevice existingDevice = GetNetworkSwitchDevice(newDevice.Id);
            if (existingDevice == null)
            {
                return;
            }
            existingDevice.Title = newDevice.Title;
            existingDevice.Folder = newDevice.Folder;
            existingDevice.IsOnline = newDevice.IsOnline;
            existingDevice.IPAddress = newDevice.IPAddress;
            existingDevice.UseSSL = newDevice.UseSSL;
            existingDevice.Password = newDevice.Password;
            existingDevice.Port = newDevice.Port;
            existingDevice.Ports = newDevice.Ports;
            existingDevice.MaxPorts = newDevice.MaxPorts;
            if(existingDevice.Folder!=null)
            existingDevice.Folder.Parent = newDevice.Folder.Parent;

        }

        private NetworkSwitchDevice GetNetworkSwitchDevice(int panelId)
        {
            foreach (NetworkSwitchDevice panel in NetworkswitchDevices)
            {
                if (panel.Id == panelId)
                {
                    return panel;
                }
            }
            return null;
        }

        /// <summary>
        /// Tries an exact IP match first, then a case-insensitive MAC match with colons and hyphens
        /// stripped. Example: "00:1a:2b:3c:4d:5e" is compared as "001a2b3c4d5e".
        /// </summary>
        public NetworkSwitchDevice GetNetworkSwitchDeviceByAddressOrMacAddress(string address)
        {
            string add = address.Replace(":", string.Empty);
            add = add.Replace("-", string.Empty);
            foreach (NetworkSwitchDevice panel in NetworkswitchDevices)
            {
                if (panel.IPAddress == address)
                {
                    return panel;
                }
                if (panel.MacAddress.ToString().Equals(add, StringComparison.InvariantCultureIgnoreCase))
                {
                    return panel;
                }
            }
            return null;
        }

        /// <summary>
        /// The device being edited is skipped by Id, so keeping its own title is not reported as a
        /// clash. A null panel checks the title against every device. Comparison is trimmed and
        /// case-insensitive.
        /// </summary>
        public bool NetworkSwitchDeviceTitleExists(NetworkSwitchDevice panel,string newDevicetitle)
        {
            foreach (NetworkSwitchDevice item in NetworkswitchDevices)
            {
                if (panel == null || panel.Id != item.Id)
                {
                    if (string.Compare(newDevicetitle.Trim(), item.Title.Trim(), true) == 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the first other device that has the same IP string and port, or null. A null
        /// panel checks every device.
        /// </summary>
        public NetworkSwitchDevice NetworkSwitchDeviceGetByAddressAndPort(NetworkSwitchDevice panel,string address,int port)
        {
            foreach (NetworkSwitchDevice item in NetworkswitchDevices)
            {
                if (panel == null || panel.Id != item.Id)
                {
                    if ((address == item.IPAddress) && (item.Port == port))
                    {
                        return item;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Reads the connection flag from the table row, not from the cached device. An unknown Id
        /// reports false.
        /// </summary>
        public bool NetworkSwitchGetConnectedStatus(int deviceId)
        {
            DataStore.NetworkSwitchDeviceRow Switch = GetNetworkSwitchDeviceRow(deviceId);

            if (Switch == null)
            {
                return false;
            }
            return Switch.IsActive;
        }
        /// <summary>
        /// Copies each device's IsOnline onto its row and persists it. Devices without a row are
        /// skipped. Changes are accepted once, after the loop.
        /// </summary>
        public void NetworkSwitchDeviceUpdateConnectionStatuses(List<NetworkSwitchDevice> devices)
        { 
            lock (DataStore)
            {
                foreach (NetworkSwitchDevice device in devices)
                {
                    DataStore.NetworkSwitchDeviceRow row = GetNetworkSwitchDeviceRow(device.Id);
                    if (row != null)
                    {
                        row.IsActive = device.IsOnline;

                        DataAdapter.NetworkSwitchDeviceUpdateConnection(device.Id, row);
                    }
                }
                DataStore.NetworkSwitchDevice.AcceptChanges();
            }
        }
        #endregion

        #endregion

        #region NetworkSwitchDeviceFolder

        #region properties

        /// <summary>
        /// Lazily built folder cache. Each folder's Parent is a separate object built by
        /// NetworkSwitchDeviceFolderGet, not an entry of this list, which is why folder relations
        /// are compared by Id.
        /// </summary>
        public List<NetworkSwitchDeviceFolder> NetworkSwitchDeviceFolders
        {
            get
            {
                if (_networkSwitchDeviceFolder != null)
                {
                    return _networkSwitchDeviceFolder;
                }
                _networkSwitchDeviceFolder = new List<NetworkSwitchDeviceFolder>();
                lock (DataStore)
                {
                    foreach (DataStore.NetworkSwitchDeviceFolderRow row in DataStore.NetworkSwitchDeviceFolder.Rows)
                    {
                        NetworkSwitchDeviceFolder folder = NetworkSwitchDeviceFolderCreate(row);
                        _networkSwitchDeviceFolder.Add(folder);
                    }
                }
                return _networkSwitchDeviceFolder;
            }
        }

        /// <summary>
        /// A null ParentFolderId means a top-level folder. Otherwise the parent chain is rebuilt
        /// recursively from the table.
        /// </summary>
        public NetworkSwitchDeviceFolder NetworkSwitchDeviceFolderCreate(DataStore.NetworkSwitchDeviceFolderRow row)
        {
            if (row == null)
            {
                return null;
            }
            return new NetworkSwitchDeviceFolder
            {
                Id = row.SwitchFolderId,
                Parent = row.IsParentFolderIdNull() ? null : NetworkSwitchDeviceFolderGet(row.ParentFolderId),
                Title = row.Title
            };
        }

        #endregion

        #region Methods
        /// <summary>
        /// Iterates a snapshot so that entries can be removed from the cached folder list during
        /// the loop. Folders whose Id no longer has a row are dropped.
        /// </summary>
        private void RemoveDeletedNetworkSwitchDeviceFolders(List<NetworkSwitchDeviceFolder> newFolders)
        {
            foreach (NetworkSwitchDeviceFolder folder in newFolders.ToArray())
            {
                if (!NetworkSwitchDeviceFolderTableContains(folder.Id))
                {
                    NetworkSwitchDeviceFolders.Remove(folder);
                }
            }
        }

        private bool NetworkSwitchDeviceFolderTableContains(int acpFolderId)
        {
            return NetworkSwitchDeviceFolderGetRow(acpFolderId) != null;
        }

        private void UpdateNetworkSwitchDeviceFolders(List<NetworkSwitchDeviceFolder> newFolders)
        {
            foreach (NetworkSwitchDeviceFolder newFolder in newFolders)
            {
                UpdateNetworkSwitchDeviceFolder(newFolder);
            }
        }

        /// <summary>
        /// Updates title and parent on the cached folder with the same Id. Folders that are not
        /// cached are ignored.
        /// </summary>
        private void UpdateNetworkSwitchDeviceFolder(NetworkSwitchDeviceFolder newFolder)
        {
            NetworkSwitchDeviceFolder existingFolder = GetNetworkSwitchDeviceFolder(newFolder.Id);
            if (existingFolder == null)
            {
                return;
            }
            existingFolder.Title = newFolder.Title;
            existingFolder.Parent = newFolder.Parent;
        }

        public bool ContainsNetworkSwitchDeviceFolder(int folderId)
        {
            foreach (NetworkSwitchDeviceFolder folder in NetworkSwitchDeviceFolders)
            {
                if (folder.Id == folderId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns a new folder object on every call, and recursively builds new parent objects up
        /// the ParentFolderId chain until a row has no parent or no row is found.
        /// </summary>
        public NetworkSwitchDeviceFolder NetworkSwitchDeviceFolderGet(int folderId)
        {
            DataStore.NetworkSwitchDeviceFolderRow row = NetworkSwitchDeviceFolderGetRow(folderId);
            if (row == null)
            {
                return null;
            }
            return new NetworkSwitchDeviceFolder
            {
                Id = row.SwitchFolderId,
                Parent = row.IsParentFolderIdNull() ? null : NetworkSwitchDeviceFolderGet(row.ParentFolderId),
                Title = row.Title
            };
        }

        public DataStore.NetworkSwitchDeviceFolderRow NetworkSwitchDeviceFolderGetRow(int networkSwitchFolderId)
        {
            // Select filter text, for example "SwitchFolderId =7". Only the first match is
            // returned.
            DataRow[] rows = DataStore.NetworkSwitchDeviceFolder.Select("SwitchFolderId =" + networkSwitchFolderId);
            if (rows == null)
            {
                return null;
            }
            if (rows.Length == 0)
            {
                return null;
            }
            return rows[0] as DataStore.NetworkSwitchDeviceFolderRow;
        }

        private NetworkSwitchDeviceFolder GetNetworkSwitchDeviceFolder(int networkSwitchFolderId)
        {
            foreach (NetworkSwitchDeviceFolder folder in NetworkSwitchDeviceFolders)
            {
                if (folder.Id == networkSwitchFolderId)
                {
                    return folder;
                }
            }
            return null;
        }

        /// <summary>
        /// A null parent returns the top-level folders. Otherwise children are matched on the
        /// parent's Id, because Parent objects are separate instances.
        /// </summary>
        public List<NetworkSwitchDeviceFolder> NetworkSwitchDeviceFolderGetChildren(NetworkSwitchDeviceFolder parentNetworkSwitchFolder)
        {
            if (parentNetworkSwitchFolder == null)
            {
                return NetworkSwitchDeviceFolderGetTopLevel();
            }
            List<NetworkSwitchDeviceFolder> children = new List<NetworkSwitchDeviceFolder>();
            foreach (NetworkSwitchDeviceFolder folder in NetworkSwitchDeviceFolders)
            {
                if ((folder.Parent != null) && (folder.Parent.Id == parentNetworkSwitchFolder.Id))
                {
                    children.Add(folder);
                }
            }
            return children;
        }

        public List<NetworkSwitchDeviceFolder> NetworkSwitchDeviceFolderGetTopLevel()
        {
            List<NetworkSwitchDeviceFolder> topLevel = new List<NetworkSwitchDeviceFolder>();
            foreach (NetworkSwitchDeviceFolder folder in NetworkSwitchDeviceFolders)
            {
                if (folder.Parent == null)
                {
                    topLevel.Add(folder);
                }
            }
            return topLevel;
        }

        /// <summary>
        /// For a top-level folder, ParentFolderId is left null rather than set to -1, since folder
        /// rows use null to mean "no parent". The Id comes from the database insert, and the row is
        /// added to the table and accepted before the folder joins the cached list.
        /// </summary>
        public void NetworkSwitchDeviceFolderAdd(NetworkSwitchDeviceFolder acpFolder)
        {
            lock (DataStore)
            {
                DataStore.NetworkSwitchDeviceFolderRow row = DataStore.NetworkSwitchDeviceFolder.NewNetworkSwitchDeviceFolderRow();
                row.Title = acpFolder.Title;
                if (acpFolder.Parent != null)
                {
                    row.ParentFolderId = acpFolder.Parent.Id;
                }
                row._RlmDateTime = DateTime.Now;
                row._RlmUserName = UserName;
                acpFolder.Id = DataAdapter.NetworkSwitchDeviceFolderAdd(row);

                DataStore.NetworkSwitchDeviceFolder.AddNetworkSwitchDeviceFolderRow(row);
                DataStore.NetworkSwitchDeviceFolder.AcceptChanges();
                NetworkSwitchDeviceFolders.Add(acpFolder);
            }
        }
        #endregion
        #endregion
    }
}
