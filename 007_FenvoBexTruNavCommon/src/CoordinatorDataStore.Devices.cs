/*
 * Keeps the shared device list and the typed device table in step with each other and with the
 * database. It covers lookups by id, folder, address or parent, and conversion between Device
 * objects and DataStore.DeviceRow records through GetDeviceRow(Device) and DeviceCreate. Add,
 * update and delete cascade through a device's cameras, encoders and panoramic, multi-view and
 * thermal children. DataAdapter does the database write first, and the in-memory table and lists
 * are adjusted afterwards. Reads and writes of the DataStore tables are wrapped in lock
 * (DataStore) because the store is shared by every coordinator. The dashboard is refreshed after
 * each change.
 */
using System;
using System.Collections.Generic;
using System.Data;

using EvsaNia;

// This is the datastore that is shared across all coordinator instances
// within an app (all windows) and, in LOB mode, across all client coordinators.
// One coordinator in an app is the current coordinator (the primary).  
// This is where services expose direct access to things like the cameras list,
// to mimize memory usage - at least until we understand the performance
// implications better.  An alternate approach would have been to have the
// coordinator simply be a wrapper around the data store that gets passed
// around.  One might say that, given the experience using the existing coordinator.
namespace FenvoBex.TruNav.Common
{
  public partial class CoordinatorDataStore
  {
    /// <summary>
    /// Checks the device's own cameras, then recurses into its encoders and panoramic cameras,
    /// matching by Id. Multi-view and thermal children are not searched, so a camera that exists
    /// only under one of those returns false.
    /// </summary>
    public bool DeviceContainsCamera(Device device, Camera camera)
    {
      foreach (Camera cam in device.Cameras) {
        if (cam.Id == camera.Id)
          return true;
      }
      foreach (Encoder encoder in device.Encoders) {
        if (DeviceContainsCamera(encoder, camera))
          return true;
      }
      foreach (CameraPanoramic panoramic in device.PanoramicCameras) {
        if (DeviceContainsCamera(panoramic, camera))
          return true;
      }
      return false;
    }

    /// <summary>
    /// Linear search of the top-level Devices list only; encoders and other nested children are not
    /// visited.
    /// </summary>
    public bool ContainsDevice(int deviceId)
    {
      foreach (Device device in Devices) {
        if (device.Id == deviceId)
          return true;
      }
      return false;
    }

    /// <summary>
    /// A null folder means the root, which maps to ParentFolderId -1. Only direct members are
    /// returned, so a device in a subfolder is not included.
    /// </summary>
    public List<Device> DevicesGetInFolder(DeviceFolder parentFolder)
    {
      int parentFolderId = parentFolder == null ? -1 : parentFolder.Id;

      List<Device> devicesInFolder = new List<Device>();
      foreach (Device device in Devices) {
        // Is this device directlyu added to the current folder
        if (device.ParentFolderId == parentFolderId) {
          devicesInFolder.Add(device);
        }
      }
      return devicesInFolder;
    }

    // This functional call is to be used only from Map configuration as for map configuration we should never be in under DeviceLocation folder
    // Also it returns the devcies that are in the folder tree below the selected folder, where as the under DevcieLocation tree, it returns only the devices  
    // in directly that are in folder
    public List<Device> DevicesGetInFolderForMapConfig(DeviceFolder parentFolder)
    {
      // With a null folder, only root devices (ParentFolderId -1) match. With a folder, each
      // device's folder chain is walked upward through Parent. Example: folder 1 holds folder 2,
      // which holds the device; a query for folder 1 checks 2, moves to its parent 1, and adds the
      // device.
      List<Device> devicesInFolder = new List<Device>();
      foreach (Device device in Devices) {
        // Is this device directly added to the current folder
        if ((device.ParentFolderId == -1) && parentFolder == null) {
          devicesInFolder.Add(device);
        }
        else if ((device.ParentFolderId != -1) && parentFolder != null) {
          // A folder id with no matching folder yields null, so the loop is skipped and the device
          // is not added.
          DeviceFolder folder = DeviceFolderGet(device.ParentFolderId);
          while (folder != null) {
            if (folder.Id == parentFolder.Id) {
              devicesInFolder.Add(device);
              break;
            }
            folder = folder.Parent;
          }
        }
      }
      return devicesInFolder;
    }

    public void DevicesAndCamerasPopulate()
    {
      // Without a logged-in user there is nothing to load, so the cached lists are left as they
      // are.
      if (CurrentUser == null)
        return;

      // Drops the cached device list before the adapter reloads the tables for this user.
      _devices = null;
      DataAdapter.DevicesAndCamerasPopulate(CurrentUser.Id);

      DeviceFoldersRefreshList(DeviceFolders);
    }

    bool DeviceTableContains(int deviceId)
    {
      return GetDeviceRow(deviceId) != null;
    }

    public void FoldersDevicesAndCamerasRefresh()
    {
      if (CurrentUser == null) return;

      // The flag stays set for the whole reload and permission pass, and the finally block clears
      // it even when any step throws.
      PopulatingDevicesAndCameras = true;
      try {
        DataAdapter.DevicesAndCamerasPopulate(CurrentUser.Id);
        DeviceRefreshList(Devices);
        DeviceFoldersRefreshList(DeviceFolders);
        // Permissions are applied last, after both the devices and the folders have been refreshed
        // from the reloaded tables.
        CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
      }
      finally { PopulatingDevicesAndCameras = false; }
    }

    /// <summary>
    /// Removes from Devices each listed device whose id no longer has a row in the device table.
    /// The loop runs over a snapshot array, so removal still works when the list passed in is
    /// Devices itself.
    /// </summary>
    void RemoveDeletedDevicesAndCameras(List<Device> newDevices)
    {
      // Remove any deleted devices
      Device[] deletedDevices = newDevices.ToArray();
      foreach (Device device in deletedDevices) {
        if (!DeviceTableContains(device.Id))
          Devices.Remove(device);
      }
    }

    void UpdateEditedDevicesAndCameras(List<Device> newDevices)
    {
      foreach (Device device in newDevices) {
        UpdateEditedDeviceAndCamera(device);
      }
    }

    /// <summary>
    /// Copies only the title, the folder and the camera set onto the device already held in memory.
    /// A device that isn't known is ignored rather than added.
    /// </summary>
    void UpdateEditedDeviceAndCamera(Device newDevice)
    {
      if (!ContainsDevice(newDevice.Id))
        return;

      Device knownDevice = GetDevice(newDevice.Id);
      if (knownDevice == null)
        return;

      knownDevice.Title = newDevice.Title;
      knownDevice.ParentFolderId = newDevice.ParentFolderId;

      // Stale cameras are removed first and new ones appended; the cameras already present then
      // get their title and PTZ flag refreshed.
      RemoveDeletedCameras(knownDevice, newDevice);
      AddNewCameras(knownDevice, newDevice);
      UpdateEditedCameras(knownDevice, newDevice);
    }

    void RemoveDeletedCameras(Device knownDevice, Device newDevice)
    {
      // Iterating over a copy allows Remove on the live Cameras list during the loop.
      Camera[] knownCameras = knownDevice.Cameras.ToArray();
      foreach (Camera camera in knownCameras) {
        if (!ContainsCamera(newDevice.Cameras, camera))
          knownDevice.Cameras.Remove(camera);
      }
    }

    void AddNewCameras(Device knownDevice, Device newDevice)
    {
      foreach (Camera camera in newDevice.Cameras) {
        if (!ContainsCamera(knownDevice.Cameras, camera))
          knownDevice.Cameras.Add(camera);
      }
    }

    void UpdateEditedCameras(Device knownDevice, Device newDevice)
    {
      foreach (Camera camera in newDevice.Cameras) {
        if (ContainsCamera(knownDevice.Cameras, camera)) {
          // Presence is tested by Id, but the camera to update is found by Number on the known
          // device. If no camera has that number, nothing changes.
          Camera knownCamera = CameraGetByNumber(camera.Number, knownDevice);
          if (knownCamera != null) {
            knownCamera.Title = camera.Title;
            knownCamera.PtzEnabled = camera.PtzEnabled;
          }
        }
      }
    }

    bool ContainsCamera(List<Camera> list, Camera camera)
    {
      foreach (Camera cam in list) {
        if (cam.Id == camera.Id)
          return true;
      }
      return false;
    }

    bool ContainsDevice(List<Device> list, Device device)
    {
      foreach (Device dev in list) {
        if (dev.Id == device.Id)
          return true;
      }
      return false;
    }

    public List<Device> DeviceGetChildren(DeviceFolder parentFolder)
    {
      List<Device> children = new List<Device>();
      // Root level is any negative ParentFolderId. Encoders are listed under their parent device
      // instead, through the Device overload below.
      if (parentFolder == null) {
        foreach (Device device in Devices) {
          // Encoders are never shown at the folder level
          if ((device.ParentFolderId < 0) && !(device is Encoder))
            children.Add(device);
        }
      }
      else {
        foreach (Device device in Devices) {
          if ((device.ParentFolderId == parentFolder.Id) && !(device is Encoder))
            children.Add(device);
        }
      }

      return children;
    }

    /// <summary>
    /// Returns the encoders in Devices whose ParentDevice has the given device's Id. Any other
    /// device type is skipped.
    /// </summary>
    public List<Device> DeviceGetChildren(Device parentDevice)
    {
      List<Device> children = new List<Device>();
      foreach (Device device in Devices) {
        Encoder encoder = device as Encoder;
        if (encoder != null) {
          if (encoder.ParentDevice.Id == parentDevice.Id)
            children.Add(device);
        }
      }

      return children;
    }

    /// <summary>
    /// Searches the top-level devices and, for each one, its encoders and its panoramic, multi-view
    /// and thermal children, returning the first Id match. The panel, decoder and speaker lists are
    /// tried only after that.
    /// </summary>
    public Device GetDevice(int deviceId)
    {
      // Look in Devices first
      foreach (Device device in Devices) {
        if (device.Id == deviceId)
          return device;
        if (device.Encoders.Count > 0) {
          foreach (Encoder encoder in device.Encoders) {
            if (encoder.Id == deviceId)
              return encoder;
          }
        }
        if (device.PanoramicCameras.Count > 0) {
          foreach (CameraPanoramic p in device.PanoramicCameras) {
            if (p.Id == deviceId)
              return p;
          }
        }
        if (device.MultiViewCameras.Count > 0) {
          foreach (CameraMultiViewer v in device.MultiViewCameras) {
            if (v.Id == deviceId)
              return v;
          }
        }
        if (device.ThermalCameras.Count > 0) {
          foreach (CameraThermal t in device.ThermalCameras) {
            if (t.Id == deviceId)
              return t;
          }
        }
      }

      // Also look in AccessControlPanels - this check is needed for ACP unlink operation
      Device accessControlPanel = null;

      // An access control panel is returned as a new Device holding just its Id, Address and
      // connected state, so changes to the result do not reach the panel object.
      foreach (AccessControlPanel acp in AccessControlPanels)
      {
        if (acp.Id == deviceId)
        {
          accessControlPanel = new Device();
          accessControlPanel.Id = acp.Id;
          accessControlPanel.Address = acp.Address;
          accessControlPanel.IsConnected = acp.IsOnline;
          return accessControlPanel;
        }
      }

      // Also look in IntrusionPanels - this check is needed for Intrusion Panel unlink operation
      accessControlPanel = null;

      foreach (IntrusionPanel ip in IntrusionPanels)
      {
        if (ip.Id == deviceId)
        {
          // An intrusion panel is wrapped the same way, with its IPAddress used as the address.
          accessControlPanel = new Device();
          accessControlPanel.Id = ip.Id;
          accessControlPanel.Address = ip.IPAddress;
          accessControlPanel.IsConnected = ip.IsOnline;
          return accessControlPanel;
        }
      }

      // Also look in Decoders
      accessControlPanel = null;

      foreach (Decoder decoder in Decoders)
      {
        if (decoder.Id == deviceId)
        {
          // A decoder is wrapped into a new Device that also carries its Title.
          accessControlPanel = new Device();
          accessControlPanel.Id = decoder.Id;
          accessControlPanel.Address = decoder.Address;
          accessControlPanel.IsConnected = decoder.IsConnected;
          accessControlPanel.Title = decoder.Title;
          return accessControlPanel;
        }
      }

      // Also look in Speakers
      accessControlPanel = null;

      foreach (Speaker speaker in Speakers)
      {
        if (speaker.Id == deviceId)
        {
          accessControlPanel = new Device();
          // Here the returned object is the stored speaker itself. Setting Type and pointing each
          // digital output's Device at it therefore changes the speaker held in Speakers.
          accessControlPanel = speaker;
          accessControlPanel.Type = DeviceType.Speaker;

          foreach (DigitalOutput digitalOutput in accessControlPanel.DigitalOutputs)
          {
            digitalOutput.Device = accessControlPanel;
          }
          return accessControlPanel;
        }
      }

      return null;
    }

    public Device GetDeviceByAddressOrMacAddress(string address, string macAddress)
    {
      // An empty list triggers a full reload from the database before the search.
      if (Devices.Count == 0) {
        FoldersDevicesAndCamerasRefresh();
      }

      foreach (Device device in Devices) {
        // A device matches on an equal address, or on an equal MAC address when the given MAC is
        // non-empty. An empty MAC therefore never matches on MAC alone.
        if ((device.Address == address) || ((device.MacAddress == macAddress) && (macAddress.Length > 0))) {
          return device;
        }
      }
      return null;
    }

    public Decoder GetDecoderByAddressOrMacAddress(Notification notification)
    {
      // Only these five notification types are resolved to a decoder. The match uses the
      // notification's DeviceAddress only, and any other type returns null.
      if (notification.Type == NotificationType.MotorDeactivated ||
      notification.Type == NotificationType.MotorActivated ||
      notification.Type == NotificationType.AccessControlDecoderRelay2SwitchOnOff ||
      notification.Type == NotificationType.AccessControlDecoderRelay3SwitchOnOff ||
      notification.Type == NotificationType.DigitalInput1SwitchOnOff)
      {
        foreach (Decoder decoder in Decoders)
        {
          if (decoder.Address == notification.DeviceAddress)
          {
            return decoder;
          }
        }
      }
      return null;
    }

    public DataStore.DeviceRow GetDeviceRow(int deviceId)
    {
      // An id of -1 returns null without querying. Otherwise the filter has the form "<id column>
      // = 42" for id 42, and the first matching row is returned, or null if there is none.
      lock (DataStore) {
        if (deviceId == -1)
          return null;

        DataRow[] rows = DataStore.Device.Select(DataStore.DeviceColumnDeviceId.ColumnName + " = " + deviceId.ToString());
        if (rows == null)
          return null;
        if (rows.Length == 0)
          return null;
        return (rows[0] as DataStore.DeviceRow);
      }
    }

    public bool GetConnectedStatus(int deviceId)
    {
      DataStore.DeviceRow rowDevice = GetDeviceRow(deviceId);
      if (rowDevice == null)
        return false;
      // A device counts as connected only when the stored _Active byte is exactly 1. Unknown
      // devices count as disconnected.
      return (rowDevice._Active == 1);
    }

    public bool CheckIfCredentialsValid(int deviceId)
    {
      DataStore.DeviceRow rowDevice = GetDeviceRow(deviceId);
      if (rowDevice == null)
        return false;
      return (rowDevice.IsVerified);
    }

    public DataStore.DeviceRow GetDeviceRow(Device device)
    {
      // Reuses the device's existing row, or creates a new detached row if there is none. All
      // device fields are then copied onto it, together with the audit name and time.
      DataStore.DeviceRow deviceRow = GetDeviceRow(device.Id);
      lock (DataStore) {
        if (deviceRow == null)
          deviceRow = DataStore.Device.NewDeviceRow();
      }
      deviceRow._RlmDateTime = DateTime.Now;
      deviceRow._RlmUserName = UserName;

      deviceRow.ChannelCount = device.CamerasFoundInDevice;
      deviceRow.ConnectionStreamingTypeCode = device.StreamingProtocol.ToString();
      DeviceInfo deviceInfo = device.Tag as DeviceInfo;
      if (deviceInfo != null) {
        deviceRow.ContactCity = deviceInfo.Contact.City;
        deviceRow.ContactName = deviceInfo.Contact.Name;
        deviceRow.ContactPhone = deviceInfo.Contact.Phone;
        deviceRow.ContactPostalCode = deviceInfo.Contact.PostalCode;
        deviceRow.ContactRegion_Country = deviceInfo.Contact.Country;
        deviceRow.ContactState_Province = deviceInfo.Contact.StateOrProvince;
        deviceRow.ContactStreet = deviceInfo.Contact.Street;
        deviceRow.Notes = deviceInfo.Notes;

        // Panoramic, multi-view and thermal cameras are always marked verified. Any other device
        // takes the flag from its DeviceInfo credentials.
        deviceRow.IsVerified = device is CameraPanoramic
          || device is CameraMultiViewer
          || device is CameraThermal
          || deviceInfo.HasValidCredentials;
        deviceRow._Active = Convert.ToByte(device.IsConnected);

        deviceInfo.UseSSL = device.UseSSL;
        deviceInfo.UseSecurePort = device.UseSecurePort;

        if (device.Capabilities != null) {
          deviceInfo.SupportThumbnailSearch = device.Capabilities.SupportThumbnailSearch;
        }
      }
      else {
        deviceRow._Active = Convert.ToByte(device.IsConnected);
        // Without a DeviceInfo tag, only child device types (panoramic, encoder, multi-view,
        // thermal) are marked verified. A fresh DeviceInfo is built only to carry the SSL, port
        // and thumbnail settings into the XML column.
        deviceRow.IsVerified = (device is CameraPanoramic)
                                || (device is Encoder)
                                || (device is CameraMultiViewer)
                                || (device is CameraThermal);
        deviceInfo = new DeviceInfo();
        deviceInfo.UseSSL = device.UseSSL;
        deviceInfo.UseSecurePort = device.UseSecurePort;

        if (device.Capabilities != null) {
          deviceInfo.SupportThumbnailSearch = device.Capabilities.SupportThumbnailSearch;
        }
      }

      deviceRow.DeviceAddress = device.Address;
      // Firmware text longer than UsersKey characters is truncated to that length. Shorter text is
      // stored whole.
      deviceRow.DeviceFirmwareCode = device.FirmwareVersion.Substring(0, (device.FirmwareVersion.Length >= UsersKey ? UsersKey : device.FirmwareVersion.Length));
      deviceRow.DeviceFirmwareDateTime = device.FirmwareDate;
      deviceRow.SerialNumber = device.SerialNumber;
      deviceRow.DeviceTypeCode = DeviceTypeConverter.GetDisplayText(device.Type);
      deviceRow.EthernetUsername = device.UserName;
      // The credentials are copied as given here. DeviceAdd and DeviceUpdate then overwrite both
      // columns with the Encrypt result, keyed by the device id.
      deviceRow.EtherNetPassword = device.Password;
      deviceRow.ModelName = device.Model;
      deviceRow.MacAddress = device.MacAddress;

      deviceRow.DeviceInfo = deviceInfo.ToXml();

      // Only the four child types record a parent. For any other device the ParentDeviceId column
      // is left as it was on the reused or new row.
      if (device is Encoder)
        deviceRow.ParentDeviceId = (device as Encoder).ParentDevice.Id;
      else if (device is CameraPanoramic)
        deviceRow.ParentDeviceId = (device as CameraPanoramic).ParentDevice.Id;
      else if (device is CameraMultiViewer)
        deviceRow.ParentDeviceId = (device as CameraMultiViewer).ParentDevice.Id;
      else if (device is CameraThermal)
        deviceRow.ParentDeviceId = (device as CameraThermal).ParentDevice.Id;

      deviceRow.Port = device.Port;
      deviceRow.Settings = device.Settings;
      deviceRow.Title = device.Title;
      // A negative folder id is stored as NULL, and DeviceCreate reads NULL back as -1. For
      // example, a root device with -1 is saved as NULL and reloads as -1.
      if (device.ParentFolderId >= 0)
        deviceRow.DeviceFolderId = device.ParentFolderId;
      else
        deviceRow.SetDeviceFolderIdNull();

      deviceRow.UltraSyncSid = device.UltraSyncSid;
      deviceRow.IsUltraSync = device.UseUltraSyncSid;
      return deviceRow;
    }

    bool IsPanoramicCamera(DataStore.DeviceRow row)
    {
      return (DeviceTypeConverter.GetDeviceType(row.DeviceTypeCode) == DeviceType.Panoramic);
    }

    bool IsMutiViewCamera(DataStore.DeviceRow row)
    {
      return (DeviceTypeConverter.GetDeviceType(row.DeviceTypeCode) == DeviceType.MultiView);
    }

    bool IsThermalCamera(DataStore.DeviceRow row)
    {
      return (DeviceTypeConverter.GetDeviceType(row.DeviceTypeCode) == DeviceType.Thermal);
    }

    public Device DeviceCreate(DataStore.DeviceRow row)
    {
      if (row == null)
        return null;
      // The class is chosen from the row. A null or negative parent gives a plain Device;
      // otherwise the type code selects panoramic, multi-view or thermal, and any other child
      // becomes an Encoder.
      Device device;
      // A missing or negative ParentDeviceId means a top-level device.
      if (row.IsParentDeviceIdNull() || (row.ParentDeviceId < 0))
        device = new Device();
      else if (IsPanoramicCamera(row))
        device = new CameraPanoramic();
      else if (IsMutiViewCamera(row))
        device = new CameraMultiViewer();
      else if (IsThermalCamera(row))
        device = new CameraThermal();
      else
        device = new Encoder();
      device.Address = row.DeviceAddress;
      device.CamerasFoundInDevice = row.ChannelCount;
      device.StreamingProtocol = VideoStreamingProtocolConverter.GetVideoStreamingProtocol(row.ConnectionStreamingTypeCode);

      // Contact fields that are NULL stay null, but NULL notes become an empty string. The
      // DeviceInfo XML, when present, is applied last and can overwrite values set above.
      DeviceInfo deviceInfo = new DeviceInfo();
      deviceInfo.ModifiedBy = row._RlmUserName;
      deviceInfo.ModifiedOn = row._RlmDateTime;
      deviceInfo.Contact.City = row.IsContactCityNull() ? null : row.ContactCity;
      deviceInfo.Contact.Name = row.IsContactNameNull() ? null : row.ContactName;
      deviceInfo.Contact.Phone = row.IsContactPhoneNull() ? null : row.ContactPhone;
      deviceInfo.Contact.PostalCode = row.IsContactPostalCodeNull() ? null : row.ContactPostalCode;
      deviceInfo.Contact.Country = row.IsContactRegion_CountryNull() ? null : row.ContactRegion_Country;
      deviceInfo.Contact.StateOrProvince = row.IsContactState_ProvinceNull() ? null : row.ContactState_Province;
      deviceInfo.Contact.Street = row.IsContactStreetNull() ? null : row.ContactStreet;
      deviceInfo.Notes = row.IsNotesNull() ? string.Empty : row.Notes;
      deviceInfo.HasValidCredentials = row.IsVerified;
      if (!row.IsDeviceInfoNull())
        deviceInfo.FromXml(row.DeviceInfo);
      device.Tag = deviceInfo;
      device.FirmwareVersion = row.DeviceFirmwareCode;
      device.FirmwareDate = row.DeviceFirmwareDateTime;
      device.SerialNumber = row.SerialNumber;
      device.Id = row.DeviceId;
      device.IsConnected = Convert.ToBoolean(row._Active);
      device.Model = row.ModelName;
      device.ParentFolderId = row.IsDeviceFolderIdNull() ? -1 : row.DeviceFolderId;
      device.Port = row.Port;
      device.Title = row.Title;
      // Throws for an unrecognized type code, so one bad row stops the creation of that device.
      device.Type = GetDeviceType(row);
      // The stored credentials are decrypted with the device id, matching the Encrypt calls made
      // when the device was saved.
      device.UserName = Decrypt(device.Id, row.EthernetUsername);
      device.Password = Decrypt(device.Id, row.EtherNetPassword);
      device.Settings = row.IsSettingsNull() ? string.Empty : row.Settings;
      device.MacAddress = row.IsMacAddressNull() ? string.Empty : row.MacAddress;
      device.UseSSL = deviceInfo.UseSSL;
      device.UseSecurePort = deviceInfo.UseSecurePort;
      device.UltraSyncSid = row.UltraSyncSid;
      device.UseUltraSyncSid = row.IsUltraSync;

      // The parent is found through GetDevice. It resolves only if the parent is already in the
      // loaded lists; otherwise ParentDevice is null.
      if (device is Encoder)
        (device as Encoder).ParentDevice = row.IsParentDeviceIdNull() ? null : GetDevice(row.ParentDeviceId);
      else if (device is CameraPanoramic)
        (device as CameraPanoramic).ParentDevice = row.IsParentDeviceIdNull() ? null : GetDevice(row.ParentDeviceId);
      else if (device is CameraMultiViewer)
        (device as CameraMultiViewer).ParentDevice = row.IsParentDeviceIdNull() ? null : GetDevice(row.ParentDeviceId);
      else if (device is CameraThermal)
        (device as CameraThermal).ParentDevice = row.IsParentDeviceIdNull() ? null : GetDevice(row.ParentDeviceId);

      return device;
    }

    DeviceType GetDeviceType(DataStore.DeviceRow row)
    {
      DeviceType deviceType = DeviceTypeConverter.GetDeviceType(row.DeviceTypeCode);
      // A type code that maps to DeviceType.None is logged, including the title and code, and then
      // rethrown to the caller.
      if (deviceType == DeviceType.None) {
        Exception exception = new Exception(string.Format(Common.Strings.Device_Type_Exception, row.Title, row.DeviceTypeCode));
        CoordinatorLogging.LogError(exception);
        throw exception;
      }
      return deviceType;
    }

    public void DeviceAdd(Device device)
    {
      // The adapter insert returns the new id. Credentials are encrypted with that id, which is
      // why the row must be written a second time once the id is known.
      DataStore.DeviceRow row = GetDeviceRow(device);
      device.Id = DataAdapter.DeviceAdd(row);
      row.EthernetUsername = Encrypt(device.Id, device.UserName);
      row.EtherNetPassword = Encrypt(device.Id, device.Password);
      row.UltraSyncSid = device.UltraSyncSid;
      row.IsUltraSync = device.UseUltraSyncSid;
      DataAdapter.DeviceUpdate(row);          // Yes, this is a second write.  

      // Changes are accepted before the row is attached, and the attach happens under the lock
      // because the table is shared.
      DataStore.Device.AcceptChanges();
      lock (DataStore) {
        DataStore.Device.AddDeviceRow(row);
      }

      // Children are saved after this device has its id. Encoders take it explicitly through
      // EncoderAdd, while the other child types take it from their ParentDevice when their rows
      // are built.
      foreach (Camera camera in device.Cameras)
        CameraAdd(camera);
      foreach (CameraPanoramic panoramic in device.PanoramicCameras)
        DeviceAdd(panoramic);
      foreach (Encoder encoder in device.Encoders)
        EncoderAdd(device, encoder);
      foreach (CameraMultiViewer panoramic in device.MultiViewCameras)
        DeviceAdd(panoramic);
      foreach (CameraThermal panoramic in device.ThermalCameras)
        DeviceAdd(panoramic);

      // Child device types stop here. They live only under their parent's lists and are not added
      // to Devices, Decoders or the permission map.
      if (device is Encoder)
        return;

      if (device is CameraPanoramic)
        return;

      if (device is CameraMultiViewer)
        return;

      if (device is CameraThermal)
        return;

      // Decoders are kept in their own list, and every other top-level device goes into Devices.
      // Both kinds are registered once in _permissionedDevices by id.
      if (device is Decoder)
      {
        Decoders.Add(device as Decoder);
      }else
      {
        Devices.Add(device);
      }
       
      if (!_permissionedDevices.ContainsKey(device.Id))
        _permissionedDevices.Add(device.Id, device);

      UpdateDashboard(DashBoardType.DeviceHealthStatus);
    }

    public void DeviceUpdate(Device device)
    {
      // A device with a negative id is inserted first. The update steps below then still run on
      // the newly assigned id.
      if (device.Id < 0) {
        DeviceAdd(device);     // Device has not been added.  Special Case added for Import/Export
      }

      // Cameras and child devices are brought in line with the object before this device's own row
      // is rewritten.
      DeviceUpdateCameras(device);
      DeviceUpdatePanoramicCamerasAndEncoders(device);

      DataStore.DeviceRow row = GetDeviceRow(device);
      // The row returned by GetDeviceRow holds the credentials in plain form, so they are
      // re-encrypted with the row's id before the write.
      row.EthernetUsername = Encrypt(row.DeviceId, device.UserName);
      row.EtherNetPassword = Encrypt(row.DeviceId, device.Password);
      DataAdapter.DeviceUpdate(row);

      DataStore.Device.AcceptChanges();
      UpdateDashboard(DashBoardType.DeviceHealthStatus);
    }

    void DeviceUpdateCameras(Device device)
    {
      DataStore.CameraRow[] cameraRows;
      lock (DataStore) {
        // Each stored camera row for this device whose id is absent from its Cameras list is
        // deleted, and the remaining cameras are then updated.
        cameraRows = DataStore.Camera.Select(DataStore.CameraColumnDeviceId.ColumnName + " = " + device.Id) as DataStore.CameraRow[];
      }
      foreach (DataStore.CameraRow cameraRow in cameraRows) {
        if (!DeviceContainsCamera(device, cameraRow.CameraId))
          CameraDelete(cameraRow.CameraId);
      }

      foreach (Camera camera in device.Cameras)
        CameraUpdate(camera);
    }

    void DeviceUpdatePanoramicCamerasAndEncoders(Device parentDevice)
    {
      // Child rows no longer present in any child list are deleted first. Each remaining child
      // then goes through DeviceUpdate, which recurses into its own children.
      DeviceDeleteOrphans(parentDevice);
      foreach (CameraPanoramic camera in parentDevice.PanoramicCameras)
        DeviceUpdate(camera);
      foreach (Encoder encoder in parentDevice.Encoders)
        DeviceUpdate(encoder);
      foreach (CameraMultiViewer camera in parentDevice.MultiViewCameras)
        DeviceUpdate(camera);
      foreach (CameraThermal camera in parentDevice.ThermalCameras)
        DeviceUpdate(camera);
    }

    void DeviceDeleteOrphans(Device parentDevice)
    {
      DataStore.DeviceRow[] deviceRows;
      lock (DataStore) {
        deviceRows = DataStore.Device.Select(DataStore.DeviceColumnParentDeviceId.ColumnName + " = " + parentDevice.Id) as DataStore.DeviceRow[];
      }
      foreach (DataStore.DeviceRow deviceRow in deviceRows) {
        // A child row is an orphan only if its id is missing from all four child lists. It is
        // rebuilt into a Device so that DeviceDelete can cascade through it.
        if (!DeviceContainsPanoramicCamera(parentDevice, deviceRow.DeviceId)
          && !DeviceContainsEncoder(parentDevice, deviceRow.DeviceId)
          && !DeviceContainsMultiImage(parentDevice, deviceRow.DeviceId)
          && !DeviceContainsThermalCamera(parentDevice, deviceRow.DeviceId)) {
          Device device = DeviceCreate(deviceRow);
          DeviceDelete(device);
        }
      }
    }

    /// <summary>
    /// Unlike the Camera overload, this one looks only at the direct Cameras list and does not
    /// recurse.
    /// </summary>
    public bool DeviceContainsCamera(Device deviceOrEncoder, int cameraId)
    {
      foreach (Camera camera in deviceOrEncoder.Cameras) {
        if (camera.Id == cameraId)
          return true;
      }
      return false;
    }

    bool DeviceContainsPanoramicCamera(Device device, int panoramicCameraId)
    {
      foreach (CameraPanoramic panoramic in device.PanoramicCameras) {
        if (panoramic.Id == panoramicCameraId)
          return true;
      }
      return false;
    }

    bool DeviceContainsMultiImage(Device device, int multiImageCameraId)
    {
      foreach (CameraMultiViewer multiImage in device.MultiViewCameras) {
        if (multiImage.Id == multiImageCameraId)
          return true;
      }
      return false;
    }

    bool DeviceContainsThermalCamera(Device device, int thermalCameraId)
    {
      foreach (CameraThermal thermal in device.ThermalCameras) {
        if (thermal.Id == thermalCameraId)
          return true;
      }
      return false;
    }

    bool DeviceContainsEncoder(Device device, int encoderId)
    {
      foreach (Encoder encoder in device.Encoders) {
        if (encoder.Id == encoderId)
          return true;
      }
      return false;
    }

    /// <summary>
    /// The row's ParentDeviceId is set to the parent's id, which must already be assigned. The row
    /// is inserted, its credentials are re-encrypted with the new id and written again, and it is
    /// then attached to the table with its cameras. The encoder is not added to Devices.
    /// </summary>
    public void EncoderAdd(Device device, Device encoder)
    {
      DataStore.DeviceRow row = GetDeviceRow(encoder);
      row.ParentDeviceId = device.Id;
      encoder.Id = DataAdapter.DeviceAdd(row);
      row.EthernetUsername = Encrypt(encoder.Id, encoder.UserName);
      row.EtherNetPassword = Encrypt(encoder.Id, encoder.Password);
      DataAdapter.DeviceUpdate(row);
      DataStore.Device.AddDeviceRow(row);

      foreach (Camera camera in encoder.Cameras)
        CameraAdd(camera);
    }

    public void DeviceDelete(Device deviceOrEncoderOrCameraPanoramic)
    {
      // Each child is deleted through the try wrapper, so one failing child is logged and the
      // rest, and the device itself, are still deleted.
      foreach (Encoder encoder in deviceOrEncoderOrCameraPanoramic.Encoders) {
        DeviceDeleteTry(encoder);
      }
      foreach (CameraPanoramic panoramic in deviceOrEncoderOrCameraPanoramic.PanoramicCameras) {
        DeviceDeleteTry(panoramic);
      }
      foreach (CameraMultiViewer panoramic in deviceOrEncoderOrCameraPanoramic.MultiViewCameras) {
        DeviceDeleteTry(panoramic);
      }
      foreach (CameraThermal panoramic in deviceOrEncoderOrCameraPanoramic.ThermalCameras) {
        DeviceDeleteTry(panoramic);
      }
      DeviceDeleteTry(deviceOrEncoderOrCameraPanoramic);
      // Devices table does not auto-cascade delete the SearchGroups that points to it (SourceDeviceId column) if the device shows up in the results 
      NotificationsPopulate();
    }

    public void DeviceDeleteTry(Device deviceOrEncoderOrCameraPanoramic)
    {
      try {
        DeviceDeleteDo(deviceOrEncoderOrCameraPanoramic);
      }
      catch (Exception e) {
        // The failure is logged with the device's title and address and then swallowed; the caller
        // is not told.
        CoordinatorLogging.LogError(string.Format(Common.Strings.Device_Deletion_Exception, deviceOrEncoderOrCameraPanoramic.Title, deviceOrEncoderOrCameraPanoramic.Address), e);
      }
    }

    public void DeviceDeleteDo(Device deviceOrEncoderOrCameraPanoramic)
    {
      // A device that was never saved, or has no row, is left untouched, including its in-memory
      // lists.
      if (deviceOrEncoderOrCameraPanoramic.Id < 0)
        return;

      DataStore.DeviceRow row = GetDeviceRow(deviceOrEncoderOrCameraPanoramic.Id);
      if (row == null)
        return;

      // These two types are decoders and are removed from Decoders. Every other device is removed
      // from Devices.
      if (deviceOrEncoderOrCameraPanoramic.Type == DeviceType.RS212101D || deviceOrEncoderOrCameraPanoramic.Type == DeviceType.RS212101DTX4D)
      {
        Decoders.Remove(deviceOrEncoderOrCameraPanoramic as Decoder);
      }
      else
      {
        Devices.Remove(deviceOrEncoderOrCameraPanoramic);
      }
     

      // The database row is deleted before the in-memory row. Notifications, the permission entry
      // and the camera records tied to this id are then cleared.
      DataAdapter.DeviceDelete(deviceOrEncoderOrCameraPanoramic.Id);
      lock (DataStore) {
        DataStore.Device.Rows.Remove(row);
      }
      NotificationsDeleteForDevice(deviceOrEncoderOrCameraPanoramic.Id);
      if (_permissionedDevices.ContainsKey(deviceOrEncoderOrCameraPanoramic.Id))
        _permissionedDevices.Remove(deviceOrEncoderOrCameraPanoramic.Id);

      DataAdapter.CameraCheckDelete(deviceOrEncoderOrCameraPanoramic.Id);
      // Cameras and encoders are cleared on the object, but its panoramic, multi-view and thermal
      // lists are left as they are.
      deviceOrEncoderOrCameraPanoramic.Cameras.Clear();
      deviceOrEncoderOrCameraPanoramic.Encoders.Clear();
      UpdateDashboard(DashBoardType.DeviceHealthStatus);
    }
  }
}
