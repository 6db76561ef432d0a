using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia.Vendors.Hikvision.FaceDetection;

namespace EvsaNia
{
    /// <summary>
    /// Hardware Abstraction Layer. Facade to contain all of the device drivers.
    /// </summary>
    public partial class HalFacade
	{
        #region Commands used for Talking via the Audio Input / Output

        /// <summary>
        /// Set the given devices Audio Output Enable setting to the one specified
        /// </summary>
        /// <param name="device"> the device</param>
        /// <param name="doEnable">whether to enable audio on the given device</param>
        public void AudioOutputEnable(Device device, bool doEnable)
        {
            try
            {
                if (device == null)
                    throw new ArgumentNullException("video");
                FireLogInfo(String.Format("{0} AudioOutputEnable", GetDeviceTitleAndAddress(device)));

                // Every command resolves its driver through GetDeviceDriver. Failures there are
                // wrapped by the catch like any other error.
                DeviceDriver deviceDriver = this.GetDeviceDriver(device);
                deviceDriver.AudioOutputEnable(doEnable);
            }
            catch (Exception ex)
            {
                // The inner message is appended and the original is kept as InnerException, the
                // pattern all commands in this class follow.
                throw new Exception(String.Format("Couldn't change audio output state. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// set the given devices Audio Output packets to the one specified
        /// </summary>
        /// <param name="device"> the device</param>
        ///  <param name="packets">The data to sent in byte form</param>
        public void AudioOutpuStream(Device device, byte[] packets)
        {
            try
            {
                if (device == null) throw new ArgumentNullException("Device");

                FireLogInfo(String.Format("{0} AudioOutpuStream", GetDeviceTitleAndAddress(device)));
                DeviceDriver deviceDriver = this.GetDeviceDriver(device);
                deviceDriver.AudioOutpuStream(packets);
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("Couldn't change audio output state. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Get device types which have a driver assigned.
        /// </summary>
        public List<DeviceType> DeviceTypesHavingDrivers
        {
            // A new list is built on every read, so callers may modify the result freely. Each
            // read runs the factory once for each supported type.
            get
            {
                List<DeviceType> deviseType = new List<DeviceType>();
                // One scratch Device is reused. Only its Type changes between iterations, and that
                // is the only field set before the factory is asked.
                Device device = new Device();

                foreach (DeviceType type in SupportedDeviceTypes)
                {
                    device.Type = type;
                    // A null result from the factory means no driver exists for that type, so the
                    // type is left out.
                    if (_deviceDriverFactory.CreateDeviceDriverFor(device) != null)
                    {
                        deviseType.Add(type);
                    }
                }
                return deviseType;
            }
        }

        #endregion

        #region notification dictionary
        /// <summary>
        /// Start the notifications for the specified device.
        /// </summary>
        /// <param name="device">device for whom notifications should be started</param>
        public void NotificationsStart(Device device)
        {
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");
                
                FireLogInfo(String.Format("{0} NotificationsStart", GetDeviceTitleAndAddress(device)));
                // The driver is initialised for this device before any listener is chosen, so the
                // device has a driver even when a shared listener is reused.
                DeviceDriverInitialize(device);
                DeviceDriver nlDriver = null;
                // Only a TvCamera with at least one camera takes this branch. Its capabilities
                // come from the first camera alone. A TvCamera with an empty camera list falls
                // through to the shared per-type listener below.
                if (device.Type == DeviceType.TvCamera && device.Cameras.Count > 0)
                {
                    // Capabilities must be loaded before the checks below read them. Otherwise the
                    // flags may not reflect this camera model.
                    LoadCameraModelCapabilities(device.Cameras[0]);
                    Camera camera = device.Cameras[0];
                    // A camera that supports any of these event kinds gets a listener of its own,
                    // looked up by this exact device. Every other device reuses a listener that is
                    // shared by device type.
                    if (camera.Capabilities.SupportThermometryEvent || camera.Capabilities.SupportAutoNumberPlateRecognition ||
                        camera.Capabilities.SupportSmartCalibration || camera.Capabilities.SupportAPINotifications)
                    {
                        // This lookup is by device, not by type. A camera that has no listener yet
                        // gets null here, and a dedicated listener is created for it below.
                        nlDriver = _knownNotificationListeners.GetDeviceDriver(device);
                        Console.WriteLine("################# " + device.Address);
                    }
                    else
                    {
                        // A camera without the special capabilities shares a listener with any
                        // other known device of the same type.
                        nlDriver = NotificationListenerGetByDeviceType(device.Type);
                    }
                    // No listener exists yet. The driver is registered under its own Device, so
                    // NotificationsStop can later find it by device.
                    if (nlDriver == null)
                    {
                        nlDriver = DeviceDriverInitialize(device);
                        _knownNotificationListeners.Add(nlDriver.Device, nlDriver);
                    }
                    // Start is called even when an existing listener was reused. A shared listener
                    // therefore gets NotificationsStart once for each device that asks for it.
                    nlDriver.NotificationsStart();
                }
                else
                {
                    // Non-camera devices always share one listener per device type. Only the first
                    // device of a type creates and registers it.
                    nlDriver = NotificationListenerGetByDeviceType(device.Type);
                    if (nlDriver == null)
                    {
                        nlDriver = DeviceDriverInitialize(device);
                        _knownNotificationListeners.Add(nlDriver.Device, nlDriver);
                    }
                    nlDriver.NotificationsStart();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't start notification listener for device {0}",
                    device.Title), ex);
            }
		}

        /// <summary>
        /// Returns the first registered listener whose device has the same type. This is how one
        /// listener ends up shared by every device of that type. If several match, which one comes
        /// first depends on the enumeration order of _knownNotificationListeners.Devices.
        /// </summary>
        private DeviceDriver NotificationListenerGetByDeviceType(DeviceType type)
        {
            foreach (Device key in _knownNotificationListeners.Devices)
            {
                if (key.Type == type)
                {
                    return _knownNotificationListeners.GetDeviceDriver(key);
                }
            }
            return null;
        }

        /// <summary>
        /// Stop the notification for the given device
        /// </summary>
        /// <param name="device">device to stop notificaions for</param>
        public void NotificationsStop(Device device)
        {
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");
                FireLogInfo(String.Format("{0} NotificationsStop", GetDeviceTitleAndAddress(device)));
                // Lookup is by this exact device. A device that only reused a type-shared listener
                // has no entry of its own, so nothing is stopped for it.
                DeviceDriver nlDriver = _knownNotificationListeners.GetDeviceDriver(device);
                // A device with no listener is a no-op, so calling stop twice does not throw.
                if (nlDriver == null)
                    return;
                nlDriver.NotificationsStop();
                // The entry is removed only after a successful stop. If the stop throws, the
                // listener stays registered.
                _knownNotificationListeners.Remove(device);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't stop notification listener for device {0}",
                    device.Title), ex);
            }
        }

        /// <summary>
        /// Start notification listening via all known listeners
        /// </summary>
        /// <param name="allDevices">all devices to start notifications for</param>
        public void NotificationsStart(List<Device> allDevices)
        {
            FireLogInfo("Hal.NotificationsStart entered");
            // Devices are started one after another, and an exception from any of them ends the
            // loop. Devices later in the list are then left without notifications.
            foreach (Device device in allDevices)
            {
                NotificationsStart(device);
            }
            FireLogInfo("Hal.NotificationsStart exiting");
        }

        /// <summary>
        /// Stop garthering notifications for the given devices.
        /// </summary>
        /// <param name="allDevices">all devices to stop notifications for</param>
        public void NotificationsStop(List<Device> allDevices)
        {
            // As with start, the first failure stops the loop and the remaining devices keep their
            // listeners.
            foreach (Device device in allDevices)
            {
                NotificationsStop(device);
            }
        }

        /// <summary>
        /// Device has received notification. Forward it.
        /// </summary>
        /// <param name="notification">notification</param>
        private void Device_NotificationReceived(Notification notification)
        {
            // The null check sits outside the try, so a null notification reaches the calling
            // driver as an ArgumentNullException.
            if (notification == null)
                throw new ArgumentNullException("notification");
            // Exceptions thrown by subscribers are reported through FireException rather than
            // rethrown. A failing handler therefore never propagates back into the device driver
            // that raised the notification.
            try
            {
                FireLogInfo(String.Format("NotificationReceived ({0}) from {1}", notification.Type, notification.DeviceAddress));
                this.FireNotificationReceived(notification);
            }
            catch (Exception ex)
            {
                FireException(new Exception("Error while handling notifications", ex));
            }
        }
        #endregion

        #region Configure device
        /// <summary>
		/// Retrieve the diagnostics from the device
		/// </summary>
		/// <param name="device">device to get the diagnostics from</param>
		public void DiagnosticsRetrieve(Device device)
		{
			try
			{
				if (device == null)
					throw new ArgumentNullException("device");

				// Log the command
				FireLogInfo(String.Format("{0} DiagnosticsRetrieve", GetDeviceTitleAndAddress(device)));

				// Get the driver for the device
				DeviceDriver deviceDriver = GetDeviceDriver(device);

				// Issue the command.
				deviceDriver.DiagnosticsRetrieve();
			}
			catch (CouldntConnectRecorderException ex) 
			{
				throw ex;
			}
			catch (Exception ex)
			{
				// All other failures are wrapped. The inner message is appended and the original
				// exception is kept as InnerException.
				throw new Exception(String.Format("Couldn't get diagnostics. {0}", ex.Message), ex);
			}
		}

        /// <summary>
        /// Retrieve the main device settings into the objects defined by device driver.
        /// </summary>
        /// <param name="device">device to get the data from</param>
        public void ConfigurationDeviceSettingsGet(Device device)
		{
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                // Log the command
                FireLogInfo(String.Format("{0} ConfigurationDeviceSettingsGet", GetDeviceTitleAndAddress(device)));

                // Get the driver for the device
                DeviceDriver deviceDriver = this.GetDeviceDriver(device);

                // Issue the command.
                deviceDriver.ConfigurationDeviceSettingsGet();
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't get device configuration settings. {0}", ex.Message), ex);
            }
		}

		/// <summary>
		/// Retrieve the main device configuration from the DVR/NVR
		/// </summary>
		/// <param name="device">Device to Configure</param>
		public void ConfigurationDeviceRetrieve(Device device)
		{
			try
			{
				if (device == null)
					throw new ArgumentNullException("device");

				// Log the command
				FireLogInfo(String.Format("{0} ConfigurationDeviceRetrieve", GetDeviceTitleAndAddress(device)));

				// Get the driver for the device
				DeviceDriver deviceDriver = this.GetDeviceDriver(device);

				// Issue the command.
				deviceDriver.ConfigurationDeviceRetrieve();
			}
			catch (Exception ex)
			{
				// The message is passed on unchanged, with no prefix, and the original is kept as
				// InnerException.
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Retrieve the configuration of all device settings from the DVR/NVR
		/// </summary>
		/// <param name="device">Device to Configure</param>
		public void ConfigurationDeviceBulkRetrieve(Device device)
		{
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                // Log the command
                FireLogInfo(String.Format("{0} ConfigurationDeviceBulkRetrieve", GetDeviceTitleAndAddress(device)));

                // Get the driver for the device
                DeviceDriver deviceDriver = this.GetDeviceDriver(device);

                // Issue the command.
                deviceDriver.ConfigurationDeviceBulkRetrieve();
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't get device bulk configuration. {0}", ex.Message), ex);
            }
		}

		/// <summary>
		/// Get the form for updating the device configuration
		/// </summary>
		/// <param name="device">Device to Configure</param>
		/// <returns>Windows Form for updating the device configuration</returns>
		public Form ConfigurationDeviceGetUi(Device device)
		{
			try
			{
				if (device == null)
					throw new ArgumentNullException("device");

				// Log the command
				FireLogInfo(String.Format("{0} ConfigurationDeviceGetUi", GetDeviceTitleAndAddress(device)));

				// Get the driver for the device
				DeviceDriver deviceDriver = this.GetDeviceDriver(device);

				// Issue the command.
				return deviceDriver.ConfigurationDeviceGetUi();
			}
			catch (Exception ex)
			{
				// The message is passed on unchanged, with no prefix.
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Get the user control for displaying the device bulk configuration
		/// </summary>
		/// <param name="device">Device to Configure</param>
		/// <returns>UserControl for displaying the device bulk configuration</returns>
		public UserControl ConfigurationDeviceBulkGetUi(Device device, object deviceState)
		{
            // This null check sits outside the try, so the caller gets an ArgumentNullException
            // itself rather than a wrapped one.
            if (device == null)
                throw new ArgumentNullException("device");

            try
            {
                // Log the command
				FireLogInfo(String.Format("{0} ConfigurationDeviceBulkGetUi", GetDeviceTitleAndAddress(device)));

				// Get the driver for the device
				DeviceDriver deviceDriver = GetDeviceDriverWithoutConnecting(device);

				// Issue the command.
				return deviceDriver.ConfigurationDeviceBulkGetUi(deviceState);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't get device bulk configuration user interface. {0}", ex.Message), ex);
            }
		}

        /// <summary>
        /// Update the device
        /// </summary>
        /// <param name="device">Device to Configure</param>
		public void ConfigurationDeviceSet(Device device)
		{
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                // Log the command
                FireLogInfo(String.Format("{0} ConfigurationDeviceSet", GetDeviceTitleAndAddress(device)));

                // Get the driver for the device
                DeviceDriver deviceDriver = this.GetDeviceDriver(device);

                // Issue the command.
                deviceDriver.ConfigurationDeviceSet();
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't save device configuration. {0}", ex.Message), ex);
            }
		}

        /// <summary>
        /// Set the device configuration from the settings in the GUi
        /// </summary>
        /// <param name="device">device to save data from</param>
        public void ConfigurationDeviceSettingsSet(Device device)
        {
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                // Log the command
                FireLogInfo(String.Format("{0} ConfigurationDeviceSettingsSet", GetDeviceTitleAndAddress(device)));

                // Get the driver for the device
                DeviceDriver deviceDriver = this.GetDeviceDriver(device);

                // Issue the command.
                deviceDriver.ConfigurationDeviceSettingsSet();
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't save device configuration from settings. {0}", ex.Message), ex);
            }
        }

		/// <summary>
		/// Restore the factory default configuration
		/// </summary>
		/// <param name="device">Device to Configure</param>
		public void ConfigurationDeviceSetDefault(Device device)
		{
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                // Log the command
                FireLogInfo(String.Format("{0} ConfigurationDeviceSetDefault", GetDeviceTitleAndAddress(device)));

                // Get the driver for the device
                DeviceDriver deviceDriver = this.GetDeviceDriver(device);

                // Issue the command.
                deviceDriver.ConfigurationDeviceSetDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't save default device configuration. {0}", ex.Message), ex);
            }
		}

		/// <summary>
		/// Save the device settigns after reading them from the configuration area specified
		/// </summary>
		/// <param name="device">Device to Configure</param>
		/// <param name="configControl">Control to save config from</param>
		/// <returns>Success true/fail false</returns>
		public bool ConfigurationDeviceBulkSaveState(Device device, UserControl configControl)
		{
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                // Log the command
                FireLogInfo(String.Format("{0} ConfigurationDeviceBulkSet", GetDeviceTitleAndAddress(device)));

                // Get the driver for the device
                DeviceDriver deviceDriver = this.GetDeviceDriver(device);

                // Issue the command.
                return deviceDriver.ConfigurationDeviceBulkSaveState(configControl);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't save device bulk configuration. {0}", ex.Message), ex);
            }
		}

		/// <summary>
		/// Update the device bulk configuration
		/// </summary>
		/// <param name="device">Device to Configure</param>
		public void ConfigurationDeviceBulkSet(Device device, string deviceStateXML)
		{
			try
			{
				if (device == null)
					throw new ArgumentNullException("device");

				// Log the command
				FireLogInfo(String.Format("{0} ConfigurationDeviceBulkSet", GetDeviceTitleAndAddress(device)));

				// Get the driver for the device
				DeviceDriver deviceDriver = this.GetDeviceDriver(device);

				// Issue the command.
				deviceDriver.ConfigurationDeviceBulkSet(deviceStateXML);
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("Couldn't save device bulk configuration. {0}", ex.Message), ex);
			}
		}

		/// <summary>
		/// Updaload a file to the DVR - used for sync when the filename is specified. 
		/// </summary>
		/// <param name="device">Device to Update</param>
		public void ConfigurationDeviceFileUpload(Device device, string filename)
		{
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                // Log the command
                FireLogInfo(String.Format("{0} ConfigurationDeviceFileSet", GetDeviceTitleAndAddress(device)));

                // Get the driver for the device
                DeviceDriver deviceDriver = this.GetDeviceDriver(device);

                // Issue the command.
                deviceDriver.ConfigurationDeviceFileUpload(filename);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't upload device file configuration. {0}", ex.Message), ex);
            }
		}

		/// <summary>
		/// Download a file from the DVR - used for sync when the filename is specified
		/// </summary>
		/// <param name="device">Device to Update</param>
		public void ConfigurationDeviceFileDownload(Device device, string filename)
		{
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                // Log the command
                FireLogInfo(String.Format("{0} ConfigurationDeviceFileSet", GetDeviceTitleAndAddress(device)));

                // Get the driver for the device
                DeviceDriver deviceDriver = this.GetDeviceDriver(device);

                // Issue the command.
                deviceDriver.ConfigurationDeviceFileDownload(filename);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't save device file configuration. {0}", ex.Message), ex);
            }
		}
		#endregion
		#region Configure camera
		/// <summary>
		/// Retrieve the camera configuration from the device
		/// </summary>
		/// <param name="camera">Camera to Configure</param>
		public void ConfigurationCameraRetrieve(Camera camera)
		{
            try
            {
                if (camera == null)
                    throw new ArgumentNullException("camera");

                // Log the command
                FireLogInfo(String.Format("{0} ConfigurationCameraRetrieve ({1}) ",
                    GetDeviceTitleAndAddress(camera.Device), camera.Title));

                this.GetDeviceDriver(camera.Device).ConfigurationCameraRetrieve(camera);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't get camera configuration. {0}", ex.Message), ex);
            }
		}

        /// <summary>
        /// Retrieve the device/camera configuration user interface
        /// </summary>
        /// <param name="camera">Camera to Configure</param>
        /// <returns> Windows Form for updating the camera configuration</returns>
		public Form ConfigurationCameraGetUi(Camera camera)
		{
			try
			{
				if (camera == null)
					throw new ArgumentNullException("camera");

				// Log the command
				FireLogInfo(String.Format("{0} ConfigurationCameraGetUi ({1}) ",
					GetDeviceTitleAndAddress(camera.Device), camera.Title));

				// Issue the command.
				return this.GetDeviceDriver(camera.Device).ConfigurationCameraGetUi(camera);
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("Couldn't get camera configuration user interface. {0}", ex.Message), ex);
			}
		}

		/// <summary>
		/// Update the camera in the device with the settings in the form given
		/// </summary>
		/// <param name="camera">Camera to Configure</param>
		public void ConfigurationCameraSet(Camera camera)
		{
			try
			{
				if (camera == null)
					throw new ArgumentNullException("camera");

				// Log the command
				FireLogInfo(String.Format("{0} ConfigurationCameraSet ({1}) ",
					GetDeviceTitleAndAddress(camera.Device), camera.Title));

				// Issue the command.
				this.GetDeviceDriver(camera.Device).ConfigurationCameraSet(camera);
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("Couldn't save camera configuration. {0}", ex.Message), ex);
			}
		}

		/// <summary>
		/// string to determint the Channel dynamically in a DVR/NVR
		/// </summary>
		/// <param name="camera">the camera</param>
		public string CameraDynamicChannelIndexString(Camera camera)
		{
            try
            {
                if (camera == null)
                    throw new ArgumentNullException("camera");
                // Like the bulk UI, this uses the non-connecting driver path to get the channel
                // index string.
                return GetDeviceDriverWithoutConnecting(camera.Device).CameraDynamicChannelIndexString(camera);
            }
            catch (Exception ex)
            {
                // The message is passed on unchanged.
                throw new Exception(ex.Message, ex);
            }
		}
		#endregion
		#region Configure Encoder
		/// <summary>
		/// Get the Ui for Configuring the device encoder
		/// </summary>
		/// <param name="encoder">Device Encoder to Configure</param>
		public Form ConfigurationEncoderGetUi(Encoder encoder)
		{
			try
			{
				if (encoder == null)
					throw new ArgumentNullException("encoder");

				// Log the command
				FireLogInfo(String.Format("{0} ConfigurationEncoderGetUi ({1}) ",
					GetDeviceTitleAndAddress(encoder.ParentDevice), encoder.Title));

				// Issue the command.
				return this.GetDeviceDriver(encoder.ParentDevice).ConfigurationEncoderGetUi(encoder);
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("Couldn't get enoder configuration user interface. {0}", ex.Message), ex);
			}
		}

		/// <summary>
		/// Retrieve the Device Encoder configuration from the device
		/// </summary>
		/// <param name="encoder">Device Encoder to Configure</param>
		public void ConfigurationEncoderRetrieve(Encoder encoder)
		{
			try
			{
				if (encoder == null)
					throw new ArgumentNullException("encoder");

				// Log the command
				FireLogInfo(String.Format("{0} ConfigurationEncoderRetrieve ({1}) ",
					GetDeviceTitleAndAddress(encoder.ParentDevice), encoder.Title));

				// Issue the command.
				this.GetDeviceDriver(encoder.ParentDevice).ConfigurationEncoderRetrieve(encoder);
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("Couldn't get encoder configuration. {0}", ex.Message), ex);
			}
		}

		/// <summary>
		/// Update the Device Encoder in the device with the settings in the form given
		/// </summary>
		/// <param name="device">Device holding the encoder</param>
		/// <param name="encoderForm">Form holding the encoder settings</param>
		public void ConfigurationEncoderSet(Device device, Form encoderForm)
		{
			try
			{
				// Only the form is checked. The device is passed to GetDeviceDriver as given, and
				// any failure there ends up wrapped by the catch below.
				if (encoderForm == null)
					throw new ArgumentNullException("encoderForm");

				// Log the command
				FireLogInfo(String.Format("{0} ConfigurationEncoderSet", GetDeviceTitleAndAddress(device)));

				// Issue the command.
				this.GetDeviceDriver(device).ConfigurationEncoderSet(encoderForm);
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("Couldn't save encoder configuration. {0}", ex.Message), ex);
			}
		}
		#endregion
		#region Firmware

		/// <summary>
		/// Uploads the Firmware to the device
		/// </summary>
		/// <param name="device">Device to Configure</param>
		/// <param name="firmwareFilepath">Firmware to Upload</param>
		public void FirmwareUpload(Device device, string firmwareFilepath)
		{
			try
			{
				if (device == null)
					throw new ArgumentNullException("device");

				// Log the command
				FireLogInfo(String.Format("{0} FirmwareUpload", GetDeviceTitleAndAddress(device)));

				// Issue the command.
				this.GetDeviceDriver(device).FirmwareUpload(firmwareFilepath);
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("Couldn't upload firmware. {0}", ex.Message), ex);
			}
		}
        #endregion

        #region RebootDevice
        public void RebootDevice(Device device)
        {
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                FireLogInfo(String.Format("{0} Reboot", GetDeviceTitleAndAddress(device)));
                this.GetDeviceDriver(device).RebootDevice();
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't reboot device. {0}", ex.Message), ex);
            }
        }

       #endregion

        #region Search, SearchAbort

        /// <summary>
        /// search the given device
        /// </summary>
        /// <param name="searchRequest">the search request to process</param>
        /// <param name="device">the device to serach</param>
		public void Search(Device device, SearchRequest searchRequest)
		{
			try
			{
				if (device == null)
					throw new ArgumentNullException("device");
				if (searchRequest == null)
					throw new ArgumentNullException("searchRequest");
				
				FireLogInfo(String.Format("{0} Search", GetDeviceTitleAndAddress(device)));
                
				this.GetDeviceDriver(device).Search(searchRequest);
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("Couldn't search. {0}", ex.Message), ex);
			}

		}

        /// <summary>
        /// retrieve the region of Interest form 
        /// </summary>
        /// <param name="camera">camera channel the region is placed on</param>
        /// <param name="video">video to take the snapshot from</param>
        /// <param name="regionOfInterest">the current region of interest</param>
        public FormRegionOfInterest SearchRegionOfInterestGetUi(Camera camera, Video video, byte[] regionOfInterest)
		{
			try
			{
				if (camera == null)
					throw new ArgumentNullException("camera");
				
                FireLogInfo(String.Format("{0} Search RegionOfInterestGetUi", GetDeviceTitleAndAddress(camera.Device)));

                // The snapshot is taken from the given video. regionOfInterest is handed to the
                // form as given.
                Bitmap snapShot = this.ExportSnapshot(video);
                return new FormRegionOfInterest(camera, snapShot, regionOfInterest);
            }
			catch (Exception ex)
			{
				throw new Exception(string.Format("Couldn't search RegionOfInterestGetUi. {0}", ex.Message), ex);
			}
        }

		/// <summary>
		/// Abort the index search.
		/// </summary>
		/// <param name="device">specific device to abort results on.</param>
		public void SearchAbort(Device device)
		{
			try
			{
				if (device == null)
					throw new ArgumentNullException("device");
				FireLogInfo(String.Format("{0} SearchAbort", GetDeviceTitleAndAddress(device)));
                this.GetDeviceDriver(device).SearchAbort();
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("Couldn't abort search. {0}", ex.Message), ex);
			}
		}
        #endregion

        #region Facesearch

        /// <summary>
		/// Face Search groups of a given device. 
		/// </summary>
		/// <param name="device">specific device to get the groups from.</param>
		public List<FaceSearchGroup> FaceSearchGroups(Device device)
		{
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                FireLogInfo(String.Format("{0} FaceSearchGroups", GetDeviceTitleAndAddress(device)));

                // get the driver with the connection.
                DeviceDriver deviceDriver = GetDeviceDriver(device);

                return deviceDriver.FaceSearchGroups();
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't Face Search. {0}", ex.Message), ex);
            }
        }

        /// <summary>
		/// Face Search for person with in groups as a given device. 
		/// </summary>
		/// <param name="device">specific device to search on.</param>
		/// <param name="faceSearchGroup">group to get the persons of.</param>
		public List<FaceSearchGroupPerson> FaceSearchByGroupDetails(Device device, FaceSearchGroup faceSearchGroup)
        {
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");
                if (faceSearchGroup == null)
                    throw new ArgumentNullException("FaceSearchGroup");

                FireLogInfo(String.Format("{0} FaceSearchByGroupDetails", GetDeviceTitleAndAddress(device)));

                // get the driver with the connection.
                DeviceDriver deviceDriver = GetDeviceDriver(device);

                return deviceDriver.FaceSearchByGroupDetails(faceSearchGroup);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't search. {0}", ex.Message), ex);
            }
        }

        /// <summary>
		/// Face Search for a person on a given device. 
		/// </summary>
		/// <param name="device">specific device to search on.</param>
		/// <param name="faceSearchRequest">the search request to process.</param>
		public void FaceSearchByPerson(Device device, FaceSearchRequest faceSearchRequest)
        {
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");
                if (faceSearchRequest == null)
                    throw new ArgumentNullException("FaceSearchGroupPerson");

                FireLogInfo(String.Format("{0} FaceSearchByPerson", GetDeviceTitleAndAddress(device)));

                // get the driver with the connection.
                DeviceDriver deviceDriver = GetDeviceDriver(device);

                deviceDriver.FaceSearchByPerson(faceSearchRequest);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't search. {0}", ex.Message), ex);
            }
        }

        /// <summary>
		/// Abort the Face Search for a person on a given device. 
		/// </summary>
		/// <param name="device">specific device to abort the search on.</param>
		public void FaceSearchByPersonAbort(Device device)
        {
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                FireLogInfo(String.Format("{0} FaceSearchByPersonAbort", GetDeviceTitleAndAddress(device)));

                // get the driver with the connection.
                DeviceDriver deviceDriver = GetDeviceDriver(device);

                deviceDriver.FaceSearchByPersonAbort();
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't search. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Face Search by picture on a given device.
        /// </summary>
        /// <param name="device">specific device to search on.</param>
        public void FaceSearchByPicture(Device device, FaceSearchPictureRequest searchRequest)
        {
            if (device == null)
                throw new ArgumentNullException("device");

            // get the driver with the connection.
            DeviceDriver deviceDriver = GetDeviceDriver(device);
        }

       
        /// <summary>
        /// Face Search for persons within timeframes of a given device. 
        /// </summary>
        /// <param name="device">specific device to search on.</param>
        public void FaceSearchByTime(Device device, FaceSearchTimeRequest searchRequest)
        {
            if (device == null)
                throw new ArgumentNullException("device");

            // get the driver with the connection.
            DeviceDriver deviceDriver = GetDeviceDriver(device);
        }

        #endregion

        #region streamSet
        /// <summary>
		/// Set the Stream to the Primary Stream
		/// </summary>
		/// <param name="video">video to switch</param>
		public void StreamSetPrimary(Video video)
		{
			try
			{
				if (video == null)
					throw new ArgumentNullException("video");

				// Log the command
				FireLogInfo(String.Format("{0} StreamSetPrimary", GetDeviceTitleAndAddress(video)));
				// Issue the command.
                this.GetDeviceDriver(video.Camera.Device).StreamSetPrimary(video);
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("Couldn't switch video to primary stream. {0}", ex.Message), ex);
			}
		}

		/// <summary>
		/// Set the Stream to the Alternate Stream
		/// </summary>
		/// <param name="video">video to switch</param>
		public void StreamSetAlternate(Video video)
		{
			try
			{
				if (video == null)
					throw new ArgumentNullException("video");

				// Log the command
				FireLogInfo(String.Format("{0} StreamSetAlternate", GetDeviceTitleAndAddress(video)));
				// Issue the command.
                this.GetDeviceDriver(video.Camera.Device).StreamSetAlternate(video);
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("Couldn't switch video to alternate stream. {0}", ex.Message), ex);
			}
		}

		/// <summary>
		/// Change the streaming type of the video
		/// </summary>
		/// <param name="video">video to change</param>
		public void StreamTypeCodeSet(Video video)
		{
			try
			{
				if (video == null)
					throw new ArgumentNullException("video");

				// Log the command
                FireLogInfo(String.Format("{0} StreamSetTransCode", GetDeviceTitleAndAddress(video)));
				// Issue the command.
				this.GetDeviceDriver(video.Camera.Device).StreamTypeCodeSet(video);
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("Couldn't switch video to alternate stream. {0}", ex.Message), ex);
			}
		}
		#endregion

        #region Disk analysis

        /// <summary>
        /// Retrieve the disk analysis information
        /// </summary>
        /// <param name="device">device to view analysis for</param>
        public void DiskAnalysisRetrieve(Device device)
		{
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                // Log the command
                FireLogInfo(String.Format("{0} DiskAnalysisRetrieve", GetDeviceTitleAndAddress(device)));

                // Get the driver for the device
                DeviceDriver deviceDriver = this.GetDeviceDriver(device);

                // Issue the command.
                deviceDriver.DiskAnalysisRetrieve();
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't run disk Analysis. {0}", ex.Message), ex);
            }
		}

        /// <summary>
        /// Retrieve a disk Analysis Ui
        /// </summary>
        /// <param name="device">the device we are looking at</param>
        /// <param name="results">the results we have</param>
        /// <returns>Disk analysis form</returns>
        public FormDiskAnalysis DiskAnalysisGetUi(Device device, List<SearchResult> results)
		{
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");
                if (results == null)
                    throw new ArgumentNullException("results");

                // Log the command
                FireLogInfo(String.Format("{0} DiskAnalysisGetUi", GetDeviceTitleAndAddress(device)));

                // Issue the command.
                return this.GetDeviceDriver(device).DiskAnalysisGetUi(device, results);
            } 
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't abort disk analysis. {0}", ex.Message), ex);
            }
		}

        /// <summary>
        /// Abort the disk Analysis
        /// </summary>
        /// <param name="device">the device we are looking at</param>
        public void DiskAnalysisAbort(Device device)
		{
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                // Log the command
                FireLogInfo(String.Format("{0} DiskAnalysisAbort", GetDeviceTitleAndAddress(device)));

                // Issue the command.
                this.GetDeviceDriver(device).DiskAnalysisAbort();
            } 
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't abort disk analysis. {0}", ex.Message), ex);
            }
		}
		#endregion
		#region Camera Analysis
		/// <summary>
		/// Perform a camera analysis search in the device
		/// </summary>
		/// <param name="camera">camera to look at</param>
        /// <param name="searchRequest">the search request to process</param>
		public void CameraAnalysisRetrieve(Camera camera, SearchRequest searchRequest)
		{
            try
            {
                // The device comes from the camera. The camera itself is not null-checked here,
                // but any resulting exception is wrapped by the catch below.
                Device device = camera.Device;
                if (device == null)
                    throw new ArgumentNullException("device");
                if (searchRequest == null)
                    throw new ArgumentNullException("searchRequest");

                // Log the command
                FireLogInfo(String.Format("{0} Camera Analysis", GetDeviceTitleAndAddress(device)));

                // Issue the command.
                this.GetDeviceDriver(device).CameraAnalysisRetrieve(camera, searchRequest);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't search for camera analysis. {0}", ex.Message), ex);
            }
		}

		/// <summary>
        /// Abort the camera analysis
		/// </summary>
		/// <param name="camera">camera to look at</param>
		public void CameraAnalysisAbort(Camera camera)
		{
			try
			{
                // The device comes from the camera, as in CameraAnalysisRetrieve.
                Device device = camera.Device;
				if (device == null)
					throw new ArgumentNullException("device");

				// Log the command
                FireLogInfo(String.Format("{0} CameraAnalysisAbort", GetDeviceTitleAndAddress(device)));

				// Issue the command.
                this.GetDeviceDriver(device).CameraAnalysisAbort(camera);
			}
			catch (Exception ex)
			{
                throw new Exception(string.Format("Couldn't CameraAnalysisAbort. {0}", ex.Message), ex);
			}
		}

        #endregion

        #region PosMode and Text Overlay
        /// <summary>
        /// request the POS mode to be set
        /// </summary>
        /// <param name="video">video</param>
        /// <param name="mode">pos mode to set for video</param>
        public void PosModeSet(Video video, PosMode mode)
        {
            try
            {
                if (video == null)
                    throw new ArgumentNullException("video");

                FireLogInfo(String.Format("{0} POS mode Set", GetDeviceTitleAndAddress(video)));
                // The driver is resolved through video.Camera.Device. The mode is passed on
                // without any check.
                this.GetDeviceDriver(video.Camera.Device).PosModeSet(video, mode);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't Set POS mode. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Write a line to the Text display overlay
        /// </summary>
        /// <param name="video">Video</param>
        /// <param name="text">text to dipslay</param>
        public void TextOverlayWriteLine(Video video, string text)
        {
            try
            {
                if (video == null)
                    throw new ArgumentNullException("video");

                FireLogInfo(String.Format("{0} Text Overlay Line Written", GetDeviceTitleAndAddress(video)));
                // The text is passed to the driver as given; null text is not checked here.
                this.GetDeviceDriver(video.Camera.Device).TextOverlayWriteLine(video, text);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't Text Overlay Write Line. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Clear the Text Overlay display on the given video
        /// </summary>
        /// <param name="video">Video to clear</param>
        public void TextOverlayClear(Video video)
        {
            try
            {
                if (video == null)
                    throw new ArgumentNullException("video");

                FireLogInfo(String.Format("{0} Text Overlay Cleared", GetDeviceTitleAndAddress(video)));
                this.GetDeviceDriver(video.Camera.Device).TextOverlayClear(video);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't Clear Text Overlay. {0}", ex.Message), ex);
            }
        }

		#endregion

		#region restoring, language and hard disk drive info
		/// <summary>
		/// Restore the Device to default factory settings
		/// </summary>
		/// <param name="device">device to restore</param>
		public void RestoreDeviceToFactoryDefaults(Device device)
		{
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");
                FireLogInfo(String.Format("{0} RestoreDeviceToFactoryDefaults", GetDeviceTitleAndAddress(device)));
                // The device is passed again to the driver call, on top of having been used to
                // pick the driver.
                this.GetDeviceDriver(device).RestoreDeviceToFactoryDefaults(device);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("RestoreDeviceToFactoryDefaults error. {0}", ex.Message), ex);
            }
		}

		/// <summary>
		/// Gets the current list of supported languages.
		/// </summary>
        public string[] GetSupportedLanguages()
		{
			// This returns a new array each call. SetLanguage validates against it.
			return CoordinatorText.GetSupportedLanguages().ToArray();
		}
		
		/// <summary>
		/// Sets the language. To be read from the users personalised language setting. 
		/// </summary>
		/// <param name="language">the language to set</param>
		public void SetLanguage(String language)
		{
			// We must check that the language entered is the supported language list
			// otherwise it will cease to function
			foreach (String l in this.GetSupportedLanguages())
			{
				// The match is an exact, case-sensitive string comparison. "en" and "EN" count as
				// different languages.
				if (l == language)
				{
					CoordinatorText.SetLanguage(language);
					FireLogInfo(String.Format("The HAL language has been set to {0}", language));
					// Returning here skips the throw below. Reaching the end of the loop means no
					// supported language matched.
					return;
				}
			}
			
			// if you get here we didn't have a match. So we throw.
            throw new Exception(String.Format(CoordinatorText.GetText(TextId.CommonErrorMessageInvalidLanguage), 
                language));
		}

        /// <summary>
		/// get the hard disk drive information from a given device. 
		/// </summary>
        /// <param name="device">the deivce to get the hdd status from</param>
		public void GetHardDiskDriveInfo(Device device)
		{
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");
                FireLogInfo(String.Format("{0} GetHardDiskDriveInfo", GetDeviceTitleAndAddress(device)));
                DeviceDriver driver = this.GetDeviceDriver(device);
                // The driver receives the device and fills in its disk information; nothing is
                // returned here.
                driver.GetHardDiskDriveInfo(device);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("GetHardDiskDriveInfo error. {0}", ex.Message), ex);
            }
		}
        #endregion

        #region sync login
        /// <summary>
        /// Get the driver for the device without connecting and then immediately <br/>
        /// forget the known driver for that device.
        /// </summary>
        /// <param name="device">the device to log in to</param>
        public void SyncDeviceLogin(Device device)
        {
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                // Getting the driver through the non-connecting path creates it as a side effect.
                DeviceDriver driver = GetDeviceDriverWithoutConnecting(device);
                // The known driver for this device is then dropped, so the next GetDeviceDriver
                // call for the device creates a fresh one.
                _knownDeviceDrivers.Remove(device);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't disconnect from device. {0}", ex.Message), ex);
            }
        }
        #endregion

        #region storage mode

        /// <summary>
        /// Gets the current storage mode of a device
        /// </summary>
        /// <param name="device">the device to get the current Stoage Mode</param>
        public int DeviceCurrentStorageMode(Device device)
        {
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");
                FireLogInfo(String.Format("{0} DeviceCurrentStorageMode", GetDeviceTitleAndAddress(device)));

                DeviceDriver driver = GetDeviceDriver(device);
                // The meaning of the integer returned is defined by the driver.
                return driver.DeviceCurrentStorageMode(device);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("DeviceCurrentStorageMode error. {0}", ex.Message), ex);
            }
        }

        #endregion

        /// <summary>
        /// Protect video footage based on time intervals so that it doesn't get over-written.
        /// </summary>
        /// <param name="cameras">cameras for which the footager is goint to be protected</param>
        /// <param name="startTime">start time to start protecting</param>
        /// <param name="endTime">end time to stop protecting</param>
        public void VideoProtect(List<Camera> cameras, DateTime startTime, DateTime endTime)
        {
            try
            {
                // A null or empty list is rejected before cameras[0] is read.
                if ((cameras == null) || (cameras.Count == 0))
                    throw new ArgumentException("no cameras");

                FireLogInfo(String.Format("{0} VideoProtect", GetDeviceTitleAndAddress(cameras[0].Device)));
                // Every camera in the list goes to the driver of the first camera's device. The
                // list is expected to hold cameras of one device only.
                GetDeviceDriver(cameras[0].Device).VideoProtect(cameras, startTime, endTime);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't protect video data for device {0}", cameras[0].Device.Address), ex);
            }
        }

        public void VideoUnprotect(List<Camera> cameras, DateTime startTime, DateTime endTime)
        {
            try
            {
                if ((cameras == null) || (cameras.Count == 0))
                    throw new ArgumentException("no cameras");

                FireLogInfo(String.Format("{0} VideoUnprotect", GetDeviceTitleAndAddress(cameras[0].Device)));
                // As with protect, the driver of the first camera's device handles the whole list.
                GetDeviceDriver(cameras[0].Device).VideoUnprotect(cameras, startTime, endTime);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't un-protect video for device {0}", cameras[0].Device.Address), ex);
            }
        }

        public void VideoUnprotectSync(List<Camera> cameras, DateTime startTime, DateTime endTime)
        {
            try
            {
                if ((cameras == null) || (cameras.Count == 0))
                    throw new ArgumentException("no cameras");

                FireLogInfo(String.Format("{0} VideoUnprotect", GetDeviceTitleAndAddress(cameras[0].Device)));
                // Same routing as VideoUnprotect, but it calls the driver's VideoUnprotectSync.
                // The log line uses the same name as the non-sync call.
                GetDeviceDriver(cameras[0].Device).VideoUnprotectSync(cameras, startTime, endTime);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't un-protect video for device {0}", cameras[0].Device.Address), ex);
            }
        }


        /// <summary>
        /// Abort the video protection for this device
        /// </summary>
        /// <param name="device">device to send the command to</param>
        public void VideoProtectAbort(Device device)
        {
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                FireLogInfo(String.Format("{0} VideoProtectAbort", GetDeviceTitleAndAddress(device)));
                GetDeviceDriver(device).VideoProtectAbort();
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't abort Video Protection. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Erase video data in a specified timeframe. 
        /// </summary>
        /// <param name="device">the device whose video is to be erased</param>
        /// <param name="startTime">beginning of time frame</param>
        /// <param name="endTime">end of time frame</param>
        public void VideoErase(Device device, DateTime startTime, DateTime endTime)
        {
            try
            {
                if (device == null)
                    throw new ArgumentNullException("Device");

                FireLogInfo(String.Format("{0} VideoErase", GetDeviceTitleAndAddress(device)));
                // Only the time range is passed. The erase covers the device as a whole, not a
                // camera list.
                GetDeviceDriver(device).VideoErase(startTime, endTime);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Couldn't erase video data for device {0}", device.Address), ex);
            }
        }
	}
}
