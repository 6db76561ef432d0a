/*
 * Manages this driver's device configuration: loading it from the device or from cached XML,
 * editing it through device and camera UI controls, pushing it back, applying bulk settings, file
 * import and export, factory reset and camera removal. The working configuration lives in
 * _vwConfig. _initialVWConfig is the baseline from the last retrieve, and _cameraData holds each
 * camera's state and its DC105E discovery configuration. ConfigurationDeviceRetrieve must run
 * before ConfigurationDeviceSet, because the set compares against that baseline. The set also
 * needs the control made by ConfigurationDeviceGetUi. When inputs change, storage shares are
 * rebalanced toward 100 percent and the serial port list is rebuilt from PTZ-enabled inputs.
 * Device failures are mostly reported through FireException rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using EvsaNia.Properties;

namespace EvsaNia.Vendors.Caldaro
{
    public partial class Garnofen40Driver : DeviceDriver
    {
        #region Overridden Methods
        #region Delete

        /// <summary>
        /// Thread-pool callback queued by CameraIpDelete, whose state object must be the removed
        /// camera's CameraData. It purges the camera's recorded storage and alarms on the device,
        /// then tells listeners the device changed. Any exception, including a failed cast, is
        /// swallowed here, so a failure is silent and is not passed to FireException.
        /// </summary>
        private void DoPurgeCamera(object obj)
        {
            try
            {
                CameraData cameraData = (CameraData)obj;

                // Purge the storage
                Garnofen40DriverUtilities.PurgeStorage(cameraData);

                // Purge the alarms
                Garnofen40DriverUtilities.PurgeAlarm(cameraData);

                this.FireConfigurationDeviceChanged(this.Device);
            }
            catch { }
        }

        /// <summary>
        /// Removes an IP camera. It closes its video, drops the matching input from the working
        /// configuration, rebalances storage and PTZ ports, and pushes the result to the device. It
        /// then purges the camera's files in the background and removes the camera from the
        /// device's list and the local cache. A failed push is reported through FireException but
        /// does not stop the local removal.
        /// </summary>
        public override void CameraIpDelete(Camera camera)
        {
            this.FireConfigurationDeviceChanging(camera.Device);
            
            CameraData cameraData = this.GetCameraData(camera);
            
            // Close the Video device
            this.SetVideoState(cameraData.Video, VideoState.Closed);

            // Working on a copy of the list lets the entry be removed and the array rebuilt; a
            // null input list is treated as empty.
            List<CaldaRoConfigurationVideoInput> vosCameras = new List<CaldaRoConfigurationVideoInput>();
            if (_vwConfig.VideoInputList != null)
                vosCameras.AddRange(_vwConfig.VideoInputList);

            CaldaRoConfigurationVideoInput removeCamera = null;

            // find the camera
            foreach (CaldaRoConfigurationVideoInput vosCamera in vosCameras)
            {
                // Inputs are matched on the IP camera address. Only the first match is removed,
                // and if none matches the list is pushed unchanged.
                if (vosCamera.General.IpCamera.Address == cameraData.Camera.Address)
                {
                    removeCamera = vosCamera;
                    break;
                }
            }

            // remove the camera from the cameras list
            if (removeCamera != null)
                vosCameras.Remove(removeCamera);

            // An empty list is stored as null rather than as an empty array. Storage and PTZ
            // updates run only in the else branch, since UpdatePtzSettings iterates the input list
            // without a null check.
            if (vosCameras.Count == 0)
            {
                _vwConfig.VideoInputList = null;
            }
            else
            {
                _vwConfig.VideoInputList = vosCameras.ToArray();

                // do the storage split based on the number of cameras
                this.RedistributeStorage(_vwConfig);
                this.UpdatePtzSettings(_vwConfig);
            }

            cameraData.ConfigurationData.VosConfig = _vwConfig;

            string settings = string.Empty;
            try
            {
                // If the push throws, settings stays empty, which leaves the cached
                // Device.Settings untouched further down.
                Garnofen40DriverUtilities.PushVosConfig(cameraData.Camera.Device.Address, cameraData.Camera.Device.Port, cameraData.ConfigurationData.VosConfig, out settings);
            }
            catch (Exception ex)
            {
                this.FireException(ex);
            }

            // now purge all files on the VOS
            ThreadPool.QueueUserWorkItem(DoPurgeCamera, cameraData);

            // update the local cache of the VOS settings
            if (!String.IsNullOrEmpty(settings))
                this.Device.Settings = settings;

            // update the UI
            this.Device.Cameras.Remove(camera);
            // The purge work item already holds its own reference to cameraData, so removing the
            // cache entry last does not affect it.
            _cameraData.Remove(cameraData.Camera);
        }
        #endregion Delete

        #region Camera
        #region Configuration

        /// <summary>
        /// Reports unsaved edits in the camera IP UI; with no such control open, the answer is
        /// false.
        /// </summary>
        public override bool ConfigurationCameraHasChanged()
        {
            if (_configurationCameraIpControl == null) return false;

            return ((Garnofen40CameraIpConfigurationUi) _configurationCameraIpControl).ConfigurationHasChanged;
        }


        #endregion
        #region Configuration Device

        /// <summary>
        /// Blocks the caller, polling every 100 ms, until camera data is ready, because the device
        /// UI is built from _cameraData. It then creates a fresh control over the current _vwConfig
        /// and keeps it in _configurationDeviceUIControl. ConfigurationDeviceSet,
        /// ConfigurationDeviceShouldReboot and the validity and change checks all read that
        /// control.
        /// </summary>
        public override Form ConfigurationDeviceGetUi()
        {
            //How to avoid a null refrence execption in the next statement
            while (!IsCameraDataReady)
            {
                System.Threading.Thread.Sleep(100);
            }
            _configurationDeviceUIControl = new Garnofen40DeviceConfigurationUi(this.Device, _vwConfig, _cameraData, false, false);
            return new FormDeviceConfiguration { ConfigurationControl = _configurationDeviceUIControl, DeviceDriver = this };
        }

        /// <summary>
        /// Loads the device configuration into the driver. The live device is tried first; a reply
        /// without a Device section falls back to the cached Device.Settings XML. With no cache
        /// either, an error is reported and the driver state stays unchanged. On success it fetches
        /// missing DC105E discovery configurations, records a baseline, replaces _vwConfig and
        /// resynchronises the camera cache.
        /// </summary>
        public override void ConfigurationDeviceRetrieve()
        {
            Garnofen40StateDevice deviceState = new Garnofen40StateDevice(this.Device);

            string responseData = string.Empty;

            CaldaRoConfiguration vosConfig = null;

            //try to contact GARNOFEN40
            try
            {
                vosConfig = deviceState.GetConfigurationFromDevice(this.Device.Address, this.Device.Port, false, out responseData);

                // An empty response counts as a failed contact even without an exception, and the
                // method stops before touching _vwConfig.
                if (string.IsNullOrEmpty(responseData))
                {
                    this.FireException(new Exception("Unable to retrieve device configuration.  Please check your device connection, and try again."));
                    return;
                }
            }
            catch (Exception ex)
            {
                this.FireException(ex);
                return;
            }


            // Check for Device if doesn't exist it means that it is offline and
            // it did't Get any configuration data
            if (vosConfig.Device == null)
            {
                // Offline device: the last XML cached in Device.Settings stands in for the live
                // configuration, so Device.Settings is not overwritten on this path.
                if (string.IsNullOrEmpty(this.Device.Settings))
                {
                    this.FireException(new Exception("Unable to retrieve device configuration."));
                    return;
                }
                else
                {
                    vosConfig = (CaldaRoConfiguration)ConfigUtilities.GetDeserializedObjectFromXml(typeof(CaldaRoConfiguration), this.Device.Settings);
                }
            }
            else
            {
                // Only a reply that carries a Device section replaces the cached settings.
                this.Device.Settings = responseData;
            }

            // remove unwanted/null values from the settings that shouldn't be there
            //  we explicitly removed some things to avoid unneeded Save warnings - :YUCK:
            Garnofen40DriverUtilities.RemoveUnusedConfigValues(vosConfig);

            // update discovery 105 configuration
            if (vosConfig.VideoInputList != null)
            {
                foreach (CaldaRoConfigurationVideoInput vosCamera in vosConfig.VideoInputList)
                {
                    // Only DC105E inputs have a separate discovery configuration to fetch.
                    if (vosCamera.General.IpCamera.Type != CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
                        continue;

                    CameraData cameraData = this.GetCameraData(vosCamera.General.IpAddressOrDNSName);
                    // Inputs with no cached camera are skipped, and so are addresses already in
                    // the discovery map, so each camera is fetched at most once across repeated
                    // retrieves.
                    if (cameraData == null || cameraData.ConfigurationData.Discovery105Configuration.ContainsKey(vosCamera.General.IpAddressOrDNSName))
                        continue;

                    string xml = string.Empty;
                    // The camera's own configuration is read from its address on the device's
                    // tunnel port. TunnelPort must be an integer string, otherwise int.Parse
                    // throws out of this method.
                    CaldaRoConfiguration deviceData = Garnofen40DriverUtilities.GetVosConfig(vosCamera.General.IpAddressOrDNSName, int.Parse(vosConfig.Device.Network.TunnelPort), out xml);

                    cameraData.ConfigurationData.Discovery105Configuration.Add(vosCamera.General.IpAddressOrDNSName, deviceData);
                }
            }

            // Keep a copy of the current configuration around for comparision later
            _initialVWConfig = (CaldaRoConfiguration)ConfigUtilities.GetDeserializedObjectFromXml(typeof(CaldaRoConfiguration), this.Device.Settings);
            
            // Set the configuration
            _vwConfig = vosConfig;

            // Update the list of camera objects - create new objects if needed to make sure the cache
            //  of camera objects are up to date
            bool cameraDataCreated;
            // The camera cache is resynchronised from the device state object and the
            // configuration just adopted; the created flag is not read.
            this.ResyncCameraData(deviceState, vosConfig, out cameraDataCreated);

            this.FireConfigurationDeviceRetrieved(this.Device);
        }

        /// <summary>
        /// SaveState runs on the open device UI before ShouldReboot is read, so the flag reflects
        /// edits not yet saved; with no control open, the answer is false.
        /// </summary>
        public override bool ConfigurationDeviceShouldReboot()
        {
            bool shouldReboot = false;

            if (_configurationDeviceUIControl != null)
            {
                // get the data from the Control.
                _configurationDeviceUIControl.SaveState();
                
                // shouldReboot will default to false, but if the user changes
                //  stuff, it might get flipped - DOH!!!!!
                shouldReboot = _configurationDeviceUIControl.ShouldReboot;
            }

            return shouldReboot;
        }

        /// <summary>
        /// Applies the edited device configuration. It calls SaveState on the control from
        /// ConfigurationDeviceGetUi without a null check, normalises storage, and rebuilds and
        /// caches each DC105E camera's discovery configuration. It starts a background push per
        /// camera, pushes the main configuration, and handles address, NTP and port changes.
        /// Finally it waits for the camera tasks and disposes the control, so a new UI is needed
        /// before the next call.
        /// </summary>
        public override void ConfigurationDeviceSet()
        {
            this.FireConfigurationDeviceChanging(this.Device);
            List<Task> tasks = new List<Task>();

            // get the latest data from the control, dump off an watch what happens...
            _configurationDeviceUIControl.SaveState();
            _vwConfig = _configurationDeviceUIControl.VosConfig;

            Garnofen40DriverUtilities.RemoveUnusedConfigValues(_vwConfig);

            // A total of 0 clears recording from every input, a total of exactly 100 is kept, and
            // any other total is rebalanced; a share sum of 99.5, for example, triggers
            // redistribution.
            double storagePerc = Garnofen40DriverUtilities.GetStoragePercentage(_vwConfig);
            if (storagePerc == 0)
            {
                if (_vwConfig.VideoInputList != null)
                {
                    foreach (CaldaRoConfigurationVideoInput vosCamera in _vwConfig.VideoInputList)
                    {
                        vosCamera.Recording = null;
                    }
                }
            }
            else if (storagePerc != 100)
            {
                this.RedistributeStorage(_vwConfig);
            }

            //Set Data for FS7200
            foreach (CameraData cameraData in _cameraData.Values)
            {
                // Cameras cached without a state object get one here so the shared configuration
                // can be attached.
                if (cameraData.ConfigurationData == null)
                {
                    cameraData.ConfigurationData = new Garnofen40StateDevice(this.Device);
                }
                cameraData.ConfigurationData.VosConfig = _vwConfig;

                // The type is derived from the camera's model and display type, not from the input
                // list.
                CaldaRoConfigurationVideoInputGeneralIpCameraType cameraIpType = Garnofen40DriverUtilities.GetVosCameraTypeFromDisplayType(cameraData.Camera.Model, cameraData.Camera.Type);
                if (cameraIpType == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
                {
                    CaldaRoConfiguration discoveryConfig = null;
                    // A discovery configuration cached by ConfigurationDeviceRetrieve or an
                    // earlier set is preferred over contacting the camera.
                    if (cameraData.ConfigurationData.Discovery105Configuration.ContainsKey(cameraData.Camera.Address))
                        discoveryConfig = cameraData.ConfigurationData.Discovery105Configuration[cameraData.Camera.Address];

                    List<CaldaRoConfigurationVideoInput> videoInputList = new List<CaldaRoConfigurationVideoInput>();
                    // AddRange throws on null, so _vwConfig.VideoInputList must be non-null
                    // whenever a DC105E camera is cached.
                    videoInputList.AddRange(_vwConfig.VideoInputList);

                    // Find returns the first input whose IP camera address equals the camera's
                    // address, or null when none does.
                    CaldaRoConfigurationVideoInput vwVideoInput = videoInputList.Find(input => input.General.IpCamera.Address.Equals(cameraData.Camera.Address));

                    if (vwVideoInput != null)
                    {
                        // Don't save the discovery 105 file back to the device or else
                        //  it throws exception on the VOS
                        if (discoveryConfig == null || discoveryConfig.VideoInputList == null)
                        {
                            // Without a usable cached copy the camera is asked directly. An empty
                            // reply means it did not answer, and a configuration is then built
                            // from the matching input and camera.
                            string settings = string.Empty;
                            discoveryConfig = Garnofen40DriverUtilities.GetVosConfig(cameraData.Camera.Address, cameraData.Camera.Port, out settings);

                            if (string.IsNullOrEmpty(settings))
                            {
                                discoveryConfig = BuildDC105CameraSettings(vwVideoInput, cameraData.Camera);
                            }
                        }

                        // Only the first input of the discovery configuration receives the
                        // device's primary stream. The tunnel port and fragmentation flag are
                        // copied from the device so the camera follows the device's network
                        // settings.
                        discoveryConfig.VideoInputList[0].PrimaryStream = vwVideoInput.PrimaryStream;

                        discoveryConfig.Device.Network.TunnelPort = _vwConfig.Device.Network.TunnelPort;
                        discoveryConfig.Device.Network.IpFragmentationEnabled = _vwConfig.Device.Network.IpFragmentationEnabled;
                    }

                    string ip = string.Empty;

                    // When the device address is a literal IP address, the camera gets the device
                    // as its only NTP server; for a host name it takes the device's NTP list.
                    if (DataValidation.IsValidIpAddress(this.Device.Address, out ip))
                    {
                        discoveryConfig.Device.Network.NTPServersList = new[] { this.Device.Address };
                    }
                    else
                    {
                        discoveryConfig.Device.Network.NTPServersList = this._vwConfig.Device.Network.NTPServersList;
                    }

                    // The camera and its device cache their serialised XML before any push, so the
                    // caches hold the intended settings even if a push later fails.
                    cameraData.Camera.Settings = ConfigUtilities.GetXmlFromSerializedObject(typeof(CaldaRoConfiguration), discoveryConfig);
                    cameraData.Camera.Device.Settings = ConfigUtilities.GetXmlFromSerializedObject(typeof(CaldaRoConfiguration), _vwConfig);

                    // The entry is replaced or added, keeping one discovery configuration per
                    // camera address.
                    if (cameraData.ConfigurationData.Discovery105Configuration.ContainsKey(cameraData.Camera.Address))
                    {
                        cameraData.ConfigurationData.Discovery105Configuration[cameraData.Camera.Address] =
                                discoveryConfig;
                    }
                    else
                    {
                        cameraData.ConfigurationData.Discovery105Configuration.Add(cameraData.Camera.Address,
                                                                                   discoveryConfig);
                    }

                    // The copy gives each task its own reference to this iteration's camera data.
                    // The tasks start at once and run alongside the main push below.
                    CameraData closureCameraData = cameraData;


                    Task t = Task.Factory.StartNew(() => Disc105BgWorker_DoWork(closureCameraData));
                    tasks.Add(t);
                }
            }

            try
            {
                string settings = string.Empty;
                // Device.Settings changes only when the push reports success and returns non-empty
                // XML; a thrown exception is reported and the method carries on.
                if (Garnofen40DriverUtilities.PushVosConfig(
                        this.Device.Address, this.Device.Port, _vwConfig, out settings) && !String.IsNullOrEmpty(settings))
                    this.Device.Settings = settings; // cache the latest copy locally
            }
            catch (Exception ex)
            {
                // Report Exception
                this.FireException(ex);
            }

            // Additional settings in the XML need a reboot of the device...check them to make sure they 
            //  changed since last time
            if (_initialVWConfig.Device.Network.IpAddressOrHostname != _vwConfig.Device.Network.IpAddressOrHostname
                    || hasListChanged(_initialVWConfig.Device.Network.NTPServersList, _vwConfig.Device.Network.NTPServersList))
            {
                // Reached when the host address differs from the retrieve baseline or
                // hasListChanged reports a changed NTP list. The device is rebooted, and the
                // driver switches to the new address and marks the device disconnected.
                this.RebootDevice();
                this.Device.Address = _vwConfig.Device.Network.IpAddressOrHostname;
                this.Device.IsConnected = false;
            }

            if (_initialVWConfig.Device.Network.TunnelPort != _vwConfig.Device.Network.TunnelPort)
            {
                // A changed tunnel port becomes the device port without a reboot; Convert.ToInt32
                // throws if the port text is not numeric.
                this.Device.Port = Convert.ToInt32(_vwConfig.Device.Network.TunnelPort);
                this.Device.IsConnected = false;
            }



            #region Wait for Tasks to complete

            // Waits at most 380000 ms (380 seconds) for the camera pushes; tasks still running
            // after that are not awaited, and the changed event fires regardless.
            Task.WaitAll(tasks.ToArray(), 380000);

            #endregion Wait for Tasks to complete

            FireConfigurationDeviceChanged(Device);
            if (_configurationDeviceUIControl != null)
            {
                // Once the control is disposed and cleared, later HasChanged, ShouldReboot and
                // IsValid calls see no open UI and return their defaults.
                _configurationDeviceUIControl.Dispose();
                _configurationDeviceUIControl = null;
            }
        }

        //  Helper function.  Do both lists have the same number of elements?  Any values different?
        private bool hasListChanged(string[] list1, string[] list2)
        {
            // Arrays of different length count as changed. For equal lengths only the first
            // elements are compared, so {"a"} against {"b"} gives true. A null array throws
            // NullReferenceException.
            if (list1.Length != list2.Length)
                return true;
            
            if ( list1.Length > 0 && list2.Length > 0 && list1[0] != list2[0])
                return true;

            return false;
        }

        #endregion
        #region Configuration Camera

        /// <summary>
        /// Applies an edited IP camera and needs the camera IP UI to be open. After Save, the
        /// configuration in the UI's CameraData becomes _vwConfig, and storage and PTZ ports are
        /// rebalanced. The device caches its XML, and so does the camera when it has a discovery
        /// entry. CameraIpPushConfig_DoWork then runs synchronously before the camera and device
        /// change events fire.
        /// </summary>
        public override void ConfigurationCameraSet(Camera camera)
        {
            this.FireConfigurationDeviceChanging(camera.Device);

            CameraData cameraData = this.GetCameraData(camera);

            // save the data from the UI
            _configurationCameraIpControl.Save();
            // The data the UI returns replaces the entry just looked up from the cache.
            cameraData = ((Garnofen40CameraIpConfigurationUi) _configurationCameraIpControl).CameraData;

            _vwConfig = cameraData.ConfigurationData.VosConfig;

            // do the storage split based on the number of cameras
            this.RedistributeStorage(_vwConfig);
            this.UpdatePtzSettings(_vwConfig);

            camera.Device.Settings = ConfigUtilities.GetXmlFromSerializedObject(typeof (CaldaRoConfiguration), _vwConfig);
            if (cameraData.ConfigurationData.Discovery105Configuration.ContainsKey(camera.Address))
                camera.Settings =
                        ConfigUtilities.GetXmlFromSerializedObject(typeof (CaldaRoConfiguration),
                                                                   cameraData.ConfigurationData.Discovery105Configuration[
                                                                           camera.Address]);

            this.CameraIpPushConfig_DoWork(cameraData);
            this.FireConfigurationCameraChanged(cameraData.Camera);
            this.FireConfigurationDeviceChanged(this.Device);
        }

        /// <summary>
        /// The control's data check and its settings check must both pass; with no camera UI open,
        /// the camera is taken as valid.
        /// </summary>
        public override bool ConfigurationCameraIsValid(Camera camera)
        {
            bool cameraIsValid = true;

            if (_configurationCameraIpControl != null)
            {
                // Check the data in the control
                if (!_configurationCameraIpControl.IsValidData()) cameraIsValid = false;

                // Check the ui's settings data
                if (!((Garnofen40CameraIpConfigurationUi)_configurationCameraIpControl).IsValidSetting) cameraIsValid = false;
            }

            return cameraIsValid;
        }

        /// <summary>
        /// With no device UI open, the result is true.
        /// </summary>
        public override bool ConfigurationDeviceIsValid()
        {
            bool isValid = true;

            if (_configurationDeviceUIControl != null)
            {
                isValid = _configurationDeviceUIControl.IsValidConfiguration;
            }

            return isValid;
        }
        #endregion
        #endregion Camera
        #region DeviceDriver

        /// <summary>
        /// Resets the device to the defaults embedded in Resources. When a configuration is loaded,
        /// the current General and Network sections are kept; otherwise Network gets the driver's
        /// address, port and a single NTP server. After the push it rebuilds cameras from
        /// Device.Settings, queues a full purge of the passed device and fires the changed event.
        /// </summary>
        public override void RestoreDeviceToFactoryDefaults(Device device)
        {
            // Load the factory defaults
            CaldaRoConfiguration vwConfig = (CaldaRoConfiguration)ConfigUtilities.GetDeserializedObjectFromXml(typeof(CaldaRoConfiguration), Resources.Garnofen40ConfigDefaults);
            // Populate defaults
            if (_vwConfig != null)
            {
                vwConfig.Device.General = _vwConfig.Device.General;
                vwConfig.Device.Network = _vwConfig.Device.Network;
            }
            else
            {
                vwConfig.Device.Network.IpAddressOrHostname = this.Device.Address;
                vwConfig.Device.Network.TunnelPort = this.Device.Port.ToString();
                List<string> ntpList = new List<string>();
                ntpList.Add(this.Device.NtpServerAddress);
                vwConfig.Device.Network.NTPServersList = ntpList.ToArray();
            }

            // Push the config back
            string settings;
            try
            {
                settings = string.Empty;
                // A failed or throwing push is reported, but the method goes on, so cameras are
                // rebuilt from whatever Device.Settings held before.
                if (!Garnofen40DriverUtilities.PushVosConfig(this.Device.Address, this.Device.Port, vwConfig, out settings))
                {
                    this.FireException(new Exception("Cannot push configuraiton to GARNOFEN40 " + this.Device.Address));
                }
                else
                {
                    this.Device.Settings = settings;
                    this.Device.SettingsObject = vwConfig;
                }
            }
            catch (Exception ex)
            {
                this.FireException(ex);
            }

            Garnofen40StateDevice deviceState = this.CreateCamerasFromVosConfiguration(this.Device.Settings);

            bool cameraDataCreated;
            this.ResyncCameraData(deviceState, vwConfig, out cameraDataCreated);

            // DoPurgeAll runs on the thread pool with the passed device, so this method returns
            // before the purge finishes.
            ThreadPool.QueueUserWorkItem(DoPurgeAll, device);

            this.FireConfigurationDeviceChanged(this.Device);
        }

        /// <summary>
        /// Runs the purge on a BackgroundWorker so the calling command does not wait for it; the
        /// completion handler reboots the device.
        /// </summary>
        private void DeleteAllStorages(Device device)
        {
            // Run storage delete in background thread otherwise it will timeout the command
            BackgroundWorker purgeWorker = new BackgroundWorker();
            purgeWorker.DoWork += purgeWorker_DoWork;
            purgeWorker.RunWorkerCompleted += purgeWorker_RunWorkerCompleted;
            purgeWorker.RunWorkerAsync(device);
        }

        private void purgeWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // RunWorkerCompleted fires after DoWork whether or not DoWork threw, so the reboot
            // follows even a failed purge.
            this.RebootDevice();
        }

        private void purgeWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // An argument that is not a Device becomes null through the as cast; the 5000 ms sleep
            // delays the purge by five seconds.
            Device device = e.Argument as Device;
            e.Result = device;

            System.Threading.Thread.Sleep(5000);
            Garnofen40DriverUtilities.PurgeAllStorages(device);
        }

        /// <summary>
        /// The dirty state comes from the device UI; with none open, the answer is false.
        /// </summary>
        public override bool ConfigurationDeviceHasChanged()
        {
            if (_configurationDeviceUIControl == null) return false;

            return _configurationDeviceUIControl.IsFormDirty;
        }

        /// <summary>
        /// Reads the live configuration, caches it both as XML and as the parsed object, replaces
        /// _vwConfig, then announces the bulk retrieve.
        /// </summary>
        public override void ConfigurationDeviceBulkRetrieve()
        {
            string vosSettings = string.Empty;
            _vwConfig = Garnofen40DriverUtilities.GetVosConfig(_device.Address, _device.Port, out vosSettings);

            this.Device.Settings = vosSettings;
            this.Device.SettingsObject = _vwConfig;

            this.FireConfigurationDeviceBulkRetrieved(_device);
        }

        /// <summary>
        /// Waits for camera data the same way ConfigurationDeviceGetUi does. An argument that is
        /// not a configuration becomes null through the as cast, and the last flag is true only
        /// when obj itself is null.
        /// </summary>
        public override UserControl ConfigurationDeviceBulkGetUi(object obj)
        {
            //How to avoid a null refrence execption in the next statement
            while (!IsCameraDataReady)
            {
                System.Threading.Thread.Sleep(100);
            }
            CaldaRoConfiguration vwConfig = obj as CaldaRoConfiguration;
            Garnofen40DeviceConfigurationUi control = new Garnofen40DeviceConfigurationUi(this.Device, vwConfig, _cameraData, true, obj == null);
            return control;
        }

        /// <summary>
        /// Turns the bulk UI's choices into a new cached configuration, and the control becomes the
        /// driver's device UI control. An invalid form returns false with nothing changed.
        /// Otherwise it edits a fresh copy parsed from Device.Settings, applying only the fields
        /// the user set, and stores the XML and object locally; nothing is sent to the device.
        /// </summary>
        public override bool ConfigurationDeviceBulkSaveState(UserControl configControl)
        {
            _configurationDeviceUIControl = (Garnofen40DeviceConfigurationUi)configControl;
            _configurationDeviceUIControl.SaveState();

            if (_configurationDeviceUIControl.IsValidConfiguration == false)
            {
                return false;
            }

            CaldaRoConfiguration vwConfig = (CaldaRoConfiguration)ConfigUtilities.GetDeserializedObjectFromXml(typeof(CaldaRoConfiguration), this.Device.Settings);

            BulkSettings bulkSettings = _configurationDeviceUIControl.BulkConfigSettings;

            List<string> dnsList = new List<string>();

            if (bulkSettings.TunnelPort.HasValue)
                vwConfig.Device.Network.TunnelPort = bulkSettings.TunnelPort.Value.ToString();

            // Only the first NTP entry is replaced, so the cached list must already hold at least
            // one entry.
            if (!string.IsNullOrEmpty(bulkSettings.NtpServer))
                vwConfig.Device.Network.NTPServersList[0] = bulkSettings.NtpServer;

            if (bulkSettings.IpFragementaiton.HasValue)
                vwConfig.Device.Network.IpFragmentationEnabled = bulkSettings.IpFragementaiton.Value;

            if (bulkSettings.EnableAutoDelete.HasValue)
                vwConfig.Device.General.AutoDelete.Enabled = bulkSettings.EnableAutoDelete.Value;

            if (bulkSettings.RetentionPeriod.HasValue)
                vwConfig.Device.General.AutoDelete.RetentionTime = bulkSettings.RetentionPeriod.Value.ToString();

            if (!string.IsNullOrEmpty(bulkSettings.Netmask))
                vwConfig.Device.Network.Netmask = bulkSettings.Netmask;

            // DNS is replaced as a whole when either entry is given: supplying only Dns1 yields a
            // one-entry list and drops any previous second server.
            if (!string.IsNullOrEmpty(bulkSettings.Dns1))
                dnsList.Add(bulkSettings.Dns1);

            if (!string.IsNullOrEmpty(bulkSettings.Dns2))
                dnsList.Add(bulkSettings.Dns2);

            if (dnsList.Count > 0)
                vwConfig.Device.Network.DNSServersList = dnsList.ToArray();

            if (vwConfig.VideoInputList != null && vwConfig.VideoInputList.Length > 0)
            {
                foreach (CaldaRoConfigurationVideoInput input in vwConfig.VideoInputList)
                {
                    if (input.Recording != null && input.Recording.EventRecording != null)
                    {
                        // The pre- and post-event durations go to every event recording of every
                        // input that records events.
                        foreach (CaldaRoConfigurationVideoInputRecordingEventRecording eventRec in input.Recording.EventRecording)
                        {
                            if (!string.IsNullOrEmpty(bulkSettings.PreEvent))
                                eventRec.PreAlarmDuration = bulkSettings.PreEvent;

                            if (!string.IsNullOrEmpty(bulkSettings.PostEvent))
                                eventRec.PostAlarmDuration = bulkSettings.PostEvent;
                        }
                    }
                }
            }

            this.Device.Settings = ConfigUtilities.GetXmlFromSerializedObject(typeof(CaldaRoConfiguration), vwConfig);
            this.Device.SettingsObject = vwConfig;

            return true;
        }

        /// <summary>
        /// Applies a bulk configuration to this device. The string form of the passed object is
        /// parsed into _vwConfig, and selected device-level fields are copied onto the live
        /// configuration read from the device. The address and the input list therefore stay as the
        /// device has them. Event durations from the bulk configuration are spread to the live
        /// inputs before the push.
        /// </summary>
        public override void ConfigurationDeviceBulkSet(object deviceStateXML)
        {
            FireConfigurationDeviceChanging(_device);

            string vosResponse = string.Empty;
            _vwConfig = (CaldaRoConfiguration)ConfigUtilities.GetDeserializedObjectFromXml(typeof(CaldaRoConfiguration), deviceStateXML.ToString());
            Garnofen40DriverUtilities.RemoveUnusedConfigValues(_vwConfig);

            CaldaRoConfiguration vwConfig = Garnofen40DriverUtilities.GetVosConfig(_device.Address, _device.Port, out vosResponse);

            vwConfig.Device.General.AutoDelete = _vwConfig.Device.General.AutoDelete;
            vwConfig.Device.Network.DefaultGateway = _vwConfig.Device.Network.DefaultGateway;
            vwConfig.Device.Network.DNSServersList = _vwConfig.Device.Network.DNSServersList;
            vwConfig.Device.Network.IpFragmentationEnabled = _vwConfig.Device.Network.IpFragmentationEnabled;
            vwConfig.Device.Network.Netmask = _vwConfig.Device.Network.Netmask;
            vwConfig.Device.Network.NTPServersList = _vwConfig.Device.Network.NTPServersList;
            vwConfig.Device.Network.TunnelPort = _vwConfig.Device.Network.TunnelPort;

            String eventRecipreAlarm = "";
            String eventRecpostAlarm = "";

            if (_vwConfig.VideoInputList != null && _vwConfig.VideoInputList.Length > 0)
            {

                // Only the first input with event recordings supplies the durations: the inner
                // break takes its first recording and the outer break stops after that input. If
                // that list is empty, both values stay empty and no duration changes.
                foreach (CaldaRoConfigurationVideoInput input in _vwConfig.VideoInputList)
                {
                    if (input.Recording != null && input.Recording.EventRecording != null)
                    {
                        foreach (CaldaRoConfigurationVideoInputRecordingEventRecording eventRec in input.Recording.EventRecording)
                        {
                            eventRecipreAlarm = eventRec.PreAlarmDuration;
                            eventRecpostAlarm = eventRec.PostAlarmDuration;

                            break;
                        }
                        break;
                    }
                }
            }

            if (vwConfig.VideoInputList != null && vwConfig.VideoInputList.Length > 0)
            {

                foreach (CaldaRoConfigurationVideoInput input in vwConfig.VideoInputList)
                {
                    if (input.Recording != null && input.Recording.EventRecording != null)
                    {
                        foreach (CaldaRoConfigurationVideoInputRecordingEventRecording eventRec in input.Recording.EventRecording)
                        {
                            // Empty durations leave the live values untouched.
                            if (!string.IsNullOrEmpty(eventRecipreAlarm))
                                eventRec.PreAlarmDuration = eventRecipreAlarm;

                            if (!string.IsNullOrEmpty(eventRecpostAlarm))
                                eventRec.PostAlarmDuration = eventRecpostAlarm;
                        }
                    }
                }
            }

            try
            {
                // The push still uses the old port. On success the cached XML is replaced and the
                // device port switches to the bulk tunnel port; a non-numeric port makes int.Parse
                // throw, which is caught and reported.
                if (!Garnofen40DriverUtilities.PushVosConfig(_device.Address, _device.Port, vwConfig, out vosResponse))
                {
                    this.FireException(new Exception("Cannot establish a connection to GARNOFEN40 " + _device.Address));
                }
                else
                {
                    this._device.Settings = vosResponse;

                    // The port is switched only when the push succeeded.
                    _device.Port = int.Parse(_vwConfig.Device.Network.TunnelPort);
                }
            }
            catch (Exception ex)
            {
                this.FireException(ex);
            }

            FireConfigurationDeviceChanged(_device);
        }

        /// <summary>
        /// Writes the device's live configuration XML to filename, overwriting any existing file.
        /// An empty reply throws to the caller instead of going through FireException.
        /// </summary>
        public override void ConfigurationDeviceFileDownload(string filename)
        {
            string settings = string.Empty;
            Garnofen40DriverUtilities.GetVosConfig(this.Device.Address, this.Device.Port, out settings);

            if (string.IsNullOrEmpty(settings)) throw new Exception("Unable to download configuration file!");

            File.WriteAllText(filename, settings);

            FireConfigurationDeviceFileDownloaded(this.Device, filename);
        }

        /// <summary>
        /// The file is read outside the try, so a missing or unreadable file throws to the caller,
        /// while parse and push errors go to FireException. A file that deserialises to null does
        /// nothing and raises no event.
        /// </summary>
        public override void ConfigurationDeviceFileUpload(string filename)
        {
            string settings = File.ReadAllText(filename);

            try
            {
                CaldaRoConfiguration vosConfig = (CaldaRoConfiguration)ConfigUtilities.GetDeserializedObjectFromXml(typeof(CaldaRoConfiguration), settings);
                if (vosConfig != null)
                {
                    // The uploaded configuration gets this device's address, so a file saved from
                    // another unit does not change where this device is reached.
                    vosConfig.Device.Network.IpAddressOrHostname = this.Device.Address;
                    Garnofen40DriverUtilities.RemoveUnusedConfigValues(vosConfig);

                    string response = string.Empty;
                    // On a failed push the method returns before touching Device.Settings or
                    // _vwConfig.
                    if (!Garnofen40DriverUtilities.PushVosConfig(this.Device.Address, this.Device.Port, vosConfig, out response))
                    {
                        this.FireException(new Exception("Cannot push configuraiton to GARNOFEN40 " + this.Device.Address));
                        return;
                    }

                    // The response is cached once the push succeeded.
                    this.Device.Settings = response;
                    _vwConfig = vosConfig;

                    Garnofen40StateDevice deviceState = this.CreateCamerasFromVosConfiguration(this.Device.Settings);

                    bool cameraDataCreated;
                    this.ResyncCameraData(deviceState, _vwConfig, out cameraDataCreated);
                    this.FireConfigurationDeviceChanged(this.Device);
                    this.FireConfigurationDeviceFileUploaded(this.Device, filename);
                }

            }
            catch (Exception ex)
            {
                this.FireException(ex);
            }
        }
        #endregion DeviceDriver

        #endregion Overridden Methods
        #region Functions
        /// <summary>
        /// Recomputes each input's storage share. Each input gets its percentage from the discovery
        /// or non-discovery helper by camera type, all against one capacity figure read from the
        /// device. The shares are summed, and any total other than 100 goes to
        /// AdjustStorageAllocation. A null or empty input list returns at once.
        /// </summary>
        private void RedistributeStorage(CaldaRoConfiguration vosConfig)
        {
            if (vosConfig.VideoInputList == null || vosConfig.VideoInputList.Length == 0)
                return;

            List<CaldaRoConfigurationVideoInput> videoInputs = new List<CaldaRoConfigurationVideoInput>(vosConfig.VideoInputList);

            int totalPercentage = 0;

            double maxStorageCapacity = Garnofen40DriverUtilities.GetMaxStorageCapacity(_device.Address, _device.Port, vosConfig);

            foreach (CaldaRoConfigurationVideoInput videoInput in videoInputs)
            {
                if (videoInput.General.IpCamera.Type == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
                {
                    totalPercentage += this.RedistributeStorageDiscovery(vosConfig, maxStorageCapacity, videoInput);
                }
                else
                {
                    totalPercentage += this.RedistributeStorageNonDiscovery(vosConfig, maxStorageCapacity, videoInput);
                }
            }

            vosConfig.VideoInputList = videoInputs.ToArray();

            // Example: shares summing to 97 pass 97, giving AdjustStorageAllocation a delta of -3.
            if (totalPercentage != 100)
                this.AdjustStorageAllocation(vosConfig, totalPercentage);
        }

        /// <summary>
        /// Rebuilds the device serial port list. A new port from CreateSerialPort(0) always comes
        /// first. Then, for each PTZ-enabled input, comes the existing port whose Index matches its
        /// PtzControl.Index, ignoring case. Ports no input refers to are dropped, two inputs
        /// sharing an index add that port twice, and VideoInputList must not be null.
        /// </summary>
        private void UpdatePtzSettings(CaldaRoConfiguration vosConfig)
        {
            List<CaldaRoConfigurationDeviceSerialPort> ports = new List<CaldaRoConfigurationDeviceSerialPort>();
            List<CaldaRoConfigurationDeviceSerialPort> portSettings = new List<CaldaRoConfigurationDeviceSerialPort>();

            // VOS Serial Ports
            portSettings.Add(CreateSerialPort(0));

            if (vosConfig.Device.SerialPortList != null && vosConfig.Device.SerialPortList.Length > 0)
                ports.AddRange(vosConfig.Device.SerialPortList);

            // Cameras
            foreach (CaldaRoConfigurationVideoInput videoInput in vosConfig.VideoInputList)
            {
                if (videoInput.General.PtzEnabled)
                {
                    string ptzIndex = videoInput.PtzControl.Index;
                    CaldaRoConfigurationDeviceSerialPort serialPort = ports.Find(port => port.Index.Equals(ptzIndex, StringComparison.OrdinalIgnoreCase));
                    if (serialPort != null) portSettings.Add(serialPort);
                }
            }

            vosConfig.Device.SerialPortList = portSettings.ToArray();
        }

        /// <summary>
        /// Copies each listed field of camera2 onto camera1; camera2 is not changed.
        /// </summary>
        private void CopyCameraValues(Camera camera1, Camera camera2)
        {
            camera1.Address = camera2.Address;
            camera1.AudioInputEnabled = camera2.AudioInputEnabled;
            camera1.AudioOutputs = camera2.AudioOutputs;
            camera1.Capabilities = camera2.Capabilities;
            camera1.Device = camera2.Device;
            camera1.IsIpCamera = camera2.IsIpCamera;
            camera1.IsOnline = camera2.IsOnline;
            camera1.Manufacturer = camera2.Manufacturer;
            camera1.Model = camera2.Model;
            camera1.Password = camera2.Password;
            camera1.Port = camera2.Port;
            camera1.PtzAddress = camera2.PtzAddress;
            camera1.PtzBaudRate = camera2.PtzBaudRate;
            camera1.PtzEnabled = camera2.PtzEnabled;
            camera1.PtzProtocol = camera2.PtzProtocol;
            camera1.Settings = camera2.Settings;
            camera1.SettingsObject = camera2.SettingsObject;
            camera1.Tag = camera2.Tag;
            camera1.Title = camera2.Title;
            camera1.Type = camera2.Type;
            camera1.UserName = camera2.UserName;
        }

        /// <summary>
        /// Parses a region-of-interest scenario from XML. For each ACTIVE_AREAS child of the root,
        /// every SCENARIO/ROI element yields an ROI with its integer ID and one point per
        /// Points/Point, from the X_ppt and Y_ppt integers. A missing ID or coordinate element, or
        /// a non-integer value, throws.
        /// </summary>
        private Dc105RoiSenario GetRoiFromXml(string xml)
        {
            Dc105RoiSenario retVal = new Dc105RoiSenario();

            XmlReader reader = XmlReader.Create(new StringReader(xml));

            XElement el = XElement.Load(reader);
            foreach (var roiSet in el.Elements("ACTIVE_AREAS"))
            {
                foreach (var roiIds in roiSet.Elements("SCENARIO").Elements("ROI"))
                {
                    string roiId = roiIds.Element("ID").Value;
                    Dc105Roi roi = new Dc105Roi(Int32.Parse(roiId));

                    foreach (var roiPoints in roiIds.Elements("Points").Elements("Point"))
                    {
                        string px = roiPoints.Element("X_ppt").Value;
                        string py = roiPoints.Element("Y_ppt").Value;

                        int x = Int32.Parse(px);
                        int y = Int32.Parse(py);

                        RoiPoint point = new RoiPoint(x, y);

                        roi.AddPoint(point);
                    }
                    
                    retVal.AddRoi(roi);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Lifts every continuous and event recording share at or below zero to 1 and adds the
        /// amount lifted to delta, so delta stays equal to the new total minus 100. Example: a
        /// share of -2 becomes 1 and delta grows by 3, while a share of 0 adds 1. A null recording
        /// leaves delta unchanged.
        /// </summary>
        private void CheckForZeros(ref int delta, CaldaRoConfigurationVideoInputRecording recording)
        {
            if (recording == null) return;

            int negativeZeroValue;
            if (recording.ContinuousRecording != null)
            {
                foreach (CaldaRoConfigurationVideoInputRecordingContinuousRecording contRecord in recording.ContinuousRecording)
                {
                    if (contRecord.Percentage <= 0)
                    {
                        // The cast to int drops any fraction before the absolute value is added.
                        negativeZeroValue = (int)contRecord.Percentage;
                        contRecord.Percentage = 1;
                        delta++;
                        delta += Math.Abs(negativeZeroValue);
                    }
                }
            }

            int negativeZeroValue1;

            if (recording.EventRecording != null)
            {
                foreach (CaldaRoConfigurationVideoInputRecordingEventRecording eventRecord in recording.EventRecording)
                {
                    if (eventRecord.Percentage <= 0)
                    {
                        negativeZeroValue1 = (int)eventRecord.Percentage;
                        eventRecord.Percentage = 1;
                        delta++;
                        delta += Math.Abs(negativeZeroValue1);
                    }
                }
            }
        }

        /// <summary>
        /// Brings the allocation to 100 percent. delta starts as the total minus 100, grows through
        /// CheckForZeros for each share lifted to 1, and is then worked off in repeated passes over
        /// inputs with recordings. The loop stops only when delta is exactly zero, so it relies on
        /// AdjustVideoInputPercentage moving delta to zero. Totals of 0 or 100, or a null input
        /// list, return without change.
        /// </summary>
        private void AdjustStorageAllocation(CaldaRoConfiguration vosConfig, int totalPercentage)
        {
            if (totalPercentage == 0 || totalPercentage == 100)
                return;

            // Example: a total of 103 gives delta 3; one zero share lifted to 1 makes it 4, and
            // shouldAdd is true.
            int delta = totalPercentage - 100;

            if (vosConfig.VideoInputList == null)
                return;

            foreach (CaldaRoConfigurationVideoInput vosVideoInput in vosConfig.VideoInputList)
            {
                if (vosVideoInput.Recording != null)
                    this.CheckForZeros(ref delta, vosVideoInput.Recording);
            }

            // The direction is set once, after the zero fixes, and is passed unchanged on every
            // call while delta is reduced.
            bool shouldAdd = (delta > 0);
            while (delta != 0)
            {
                // Adjust the perc
                foreach (CaldaRoConfigurationVideoInput videoInput in vosConfig.VideoInputList)
                {
                    if (delta == 0)
                        break;

                    if (videoInput.Recording != null)
                    {
                        this.AdjustVideoInputPercentage(ref delta, shouldAdd, videoInput);
                    }
                }

            }

        }
        #endregion Functions
    }
}
