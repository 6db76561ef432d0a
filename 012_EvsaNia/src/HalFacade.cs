/*
 * Puts one facade in front of per-device drivers so the UI can call devices without knowing which
 * driver serves them. Each public call finds or creates the driver for a Device, connects it when
 * needed, forwards the request, and rewraps failures in exceptions with readable messages. Drivers
 * are kept in _knownDeviceDrivers, and every entry added there is matched by an increment in
 * ConnectionsByDeviceType. DeviceDriverInitialize and DeviceDriverShutdown read that count to
 * decide whether a type's driver must be initialized or shut down. CreateDeviceDriver wires each
 * new driver's events to Fire methods, and the Fire methods shown here pass them to the captured
 * dispatcher with Invoke.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Http;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Threading;
using Timer = System.Threading.Timer;

namespace EvsaNia
{
    public partial class HalFacade : IDisposable
    {
        /// <summary>
        /// Devices are sometimes required to fire the same type of event multiple times to fire multiple operations (e.g., for multiple connections).
        /// Because the DriverFactory synchronizes this information between the UI and the driver, any calls for a new driver might lock up the Hal.
        /// Therefore, this design always gets the existing driver for a device.
        /// </summary>
        private DeviceDriverDictionary _knownDeviceDrivers = new DeviceDriverDictionary();

        /// <summary>
        /// The known notification drivers (we need separate connections to get the notifications).
        /// </summary>
        private DeviceDriverDictionary _knownNotificationListeners = new DeviceDriverDictionary();

        /// <summary>
        /// Discover requires separate connections for each request.
        /// </summary>
        private DeviceDriverDictionary _knownDiscoveryDrivers = new DeviceDriverDictionary();

        /// <summary>
        /// For loading the device driver dlls.
        /// </summary>
        private DeviceDriverFactory _deviceDriverFactory = new DeviceDriverFactory();

        /// <summary>
        /// How long to wait for the device to respond to a command.
        /// </summary>
        /// <remarks>
        /// The client and the recorder aren't in sync. So, the subscribe needs to know how long to wait to send some commands.
        /// </remarks>
        private TimeSpan _localRecordingTimeoutSpan = new TimeSpan(0, 0, 5);

        #region ctor
        /// <summary>
        /// Captures Dispatcher.CurrentDispatcher, the dispatcher of the thread running the
        /// constructor. Fire methods later call _dispatcher.Invoke, so event handlers run
        /// synchronously on this thread and the raising driver thread waits for them. Construct the
        /// facade on the thread that should receive events.
        /// </summary>
        public HalFacade()
        {
            _dispatcher = Dispatcher.CurrentDispatcher;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Cleanup runs only while a dispatcher is set. The dispatcher is shut down only when no
        /// WinForms form is open, or when the first open form reports InvokeRequired because it
        /// belongs to a different thread from the caller. In either case the drivers are then
        /// released through DoDispose. Any exception is logged through FireLogException and is not
        /// rethrown to the caller.
        /// </summary>
        public void Dispose()
        {
            try
            {
                // Note: The HAL can be closed twice because a client app can explicitly dispose and close the HAL 
                // and the client Window will call that code again along with its virtual Dispose method. 
                if (_dispatcher != null)
                {
                    if (System.Windows.Forms.Application.OpenForms.Count == 0 ||
                        System.Windows.Forms.Application.OpenForms[0].InvokeRequired)
                    {
                        _dispatcher.InvokeShutdown();
                    }
                    // DoDispose runs even when the dispatcher is kept alive. If the Dispatcher
                    // property was set to null beforehand, the drivers are not released here.
                    DoDispose();
                }
            }
            catch (Exception ex)
            {
                FireLogException(new Exception("Error in Hal.Dispose", ex));
            }
        }

        /// <summary>
        /// Disconnects and shuts down each known device driver, then the discovery drivers, then
        /// the factory. Example: two devices of type T are known, so the count is 2. For the first
        /// device, DisconnectSync removes it and the count drops to 1; DeviceDriverShutdown sees 1
        /// and skips Shutdown, and its own Remove fails, so there is no second decrement. For the
        /// second device the count reaches 0, so Shutdown runs for T.
        /// </summary>
        private void DoDispose()
        {
            FireLogInfo("Disposing HAL");

            foreach (var device in _knownDeviceDrivers.Devices)
            {
                DeviceDriver deviceDriver = _knownDeviceDrivers.GetDeviceDriver(device);
                // A device listed without a driver is logged as a warning and skipped, so one bad
                // entry does not stop the rest of the cleanup.
                if (deviceDriver == null)
                {
                    FireLogWarning("DoDispose: DeviceDriver not found for device " +
                                   GetDeviceTitleAndAddress(device));
                    continue;
                }

                // The disconnect must come before the shutdown. Its Remove and decrement are what
                // let DeviceDriverShutdown see a count of zero for the last device of a type.
                DisconnectSync(device);
                DeviceDriverShutdown(deviceDriver);
            }
            // Discovery drivers sit in their own dictionary and are not counted in
            // ConnectionsByDeviceType, so they are shut down separately.
            DiscoveryDriverShutdown();
            // The factory is disposed only after both driver loops have finished.
            _deviceDriverFactory.Dispose();
        }

        public void FlushCache(Device device)
        {
            try
            {
                DeviceDriver deviceDriver = _knownDeviceDrivers.GetDeviceDriver(device);
            }
            catch (Exception ex)
            {
                FireLogException(new Exception("Error in Hal.Dispose(Device)", ex));
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Replacing the dispatcher changes the thread on which later events are delivered. Setting
        /// it to null also makes Dispose skip driver cleanup.
        /// </summary>
        public Dispatcher Dispatcher
        {
            get { return _dispatcher; }
            set { _dispatcher = value; }
        }

        #endregion

        #region Logging

        /// <summary>
        /// Only stores the path; nothing is opened or checked here.
        /// </summary>
        public void SetHalLogFile(string filepath)
        {

            _halLogFilepath = filepath;
        }

        #endregion

        /// <summary>
        /// Asks the factory only; no driver is created for this check.
        /// </summary>
        public bool IsDriverInstalled(DeviceType type)
        {
            return _deviceDriverFactory.IsDriverInstalled(type);
        }


        #region Static methods

        /// <summary>
        /// Static: the path is set on DeviceDriver itself, so it applies to drivers of every
        /// HalFacade instance in the process.
        /// </summary>
        public static void SetSDKLogFile(string filePath)
        {
            DeviceDriver.SdkLogFilepath = filePath;
        }

        #endregion

        #region ClikIt2ndGen items


        /// <summary>
        /// Returns the assigned array when the setter was used. Otherwise it rebuilds the list on
        /// each read from the installed, non-encoder types, and that result is not stored back.
        /// </summary>
        public DeviceType[] SupportedDeviceTypes
        {
            get
            {
                if (_supportedDeviceTypes != null)
                    return _supportedDeviceTypes;

                List<DeviceType> supportedDeviceTypes = new List<DeviceType>();
                foreach (DeviceType deviceType in Enum.GetValues(typeof(DeviceType)))
                {
                    if (deviceType == DeviceType.Unknown)
                        continue;

                    // The installed check comes first, so GetDeviceCapabilities builds a temporary
                    // driver only for types whose driver is installed.
                    if (!IsDriverInstalled(deviceType) || GetDeviceCapabilities(deviceType).IsEncoder)
                        continue;

                    supportedDeviceTypes.Add(deviceType);
                }
                return supportedDeviceTypes.ToArray();
            }
            set { _supportedDeviceTypes = value; }
        }

        /// <summary>
        /// The counterpart of SupportedDeviceTypes: it lists installed types whose capabilities
        /// report IsEncoder. It has no cache and recomputes on every read, creating a temporary
        /// driver per installed type.
        /// </summary>
        public DeviceType[] SupportedEncoderTypes
        {
            get
            {
                List<DeviceType> supportedDeviceTypes = new List<DeviceType>();
                foreach (DeviceType deviceType in Enum.GetValues(typeof (DeviceType)))
                {
                    if (deviceType == DeviceType.Unknown)
                        continue;
                    if (!IsDriverInstalled(deviceType))
                        continue;

                    if (GetDeviceCapabilities(deviceType).IsEncoder)
                    {
                        supportedDeviceTypes.Add(deviceType);
                    }
                }
                return supportedDeviceTypes.ToArray();
            }
        }

        /// <summary>
        /// Returns null when the capabilities are null. A type without a driver gets empty
        /// DeviceCapabilities from GetDeviceCapabilities, so its result is that object's
        /// StreamingProtocols.
        /// </summary>
        public VideoStreamingProtocol[] SupportedStreamingProtocols(DeviceType type)
        {
            DeviceCapabilities capabilities = GetDeviceCapabilities(type);
            if (capabilities == null)
                return null;

            return capabilities.StreamingProtocols;
        }

        /// <summary>
        /// Goes through GetDeviceDriver, so the device is registered and connected if it is not
        /// already. Any failure, including a null device, is rethrown as an Exception whose message
        /// starts with "SupportedCameras error.".
        /// </summary>
        public List<CameraManufacturerInfo> SupportedIpCameras(Device device)
        {
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                FireLogInfo(String.Format("{0} SupportedCameras", GetDeviceTitleAndAddress(device)));

                var driver = GetDeviceDriver(device);

                return driver.SupportedIpCameras();
            }
            catch (Exception ex)
            {
                string message = String.Format("SupportedCameras error. {0}", ex.Message);
                throw new Exception(message, ex);
            }
        }
        /// <summary>
        /// Builds a new list on every read from the NotificationType members whose names contain
        /// "VCA" in any letter case. The match is on the name text, not the value, so a member
        /// named VcaAlarm would be included.
        /// </summary>
        public List<NotificationType> SupportedVcaNotificationTypes
        {
            get
            {
                List<NotificationType> vcaNotificationTypes = new List<NotificationType>();
                foreach (NotificationType enumValue in Enum.GetValues(typeof(NotificationType)))
                {
                    if (enumValue.ToString().ToUpperInvariant().Contains("VCA"))
                    {
                        vcaNotificationTypes.Add(enumValue);
                    }
                }
                return vcaNotificationTypes;
            }
        }
        #endregion

        #region ClikIt Methods

        /// <summary>
        /// Gets a type's capabilities without a real device. It builds a placeholder Device that
        /// carries only the type.
        /// </summary>
        public DeviceCapabilities GetDeviceCapabilities(DeviceType type)
        {
            try
            {
                Device device = new Device();
                device.Type = type;

                // This driver is not added to _knownDeviceDrivers and does not change
                // ConnectionsByDeviceType. DeviceDriverInitialize calls Initialize on it only
                // while no connection of this type is counted.
                DeviceDriver driver = DeviceDriverInitialize(device);
                if (driver == null)
                    return new DeviceCapabilities();

                DeviceCapabilities cap = driver.Device.Capabilities;
                return cap;
            }
            catch (Exception ex)
            {
                // Every failure, including one raised inside Initialize, is wrapped with the
                // type's display text.
                throw new Exception(String.Format("Couldn't get capabilities for device type {0}.",
                        DeviceTypeConverter.GetDisplayText(type)), ex);
            }
        }

        /// <summary>
        /// Device and camera capabilities help the server which command and parameters to send to the recorder.
        /// For example, DeviceCapabilities.IsMac must be updated or else WAV instead of MP3 files are retrieved.
        /// </summary>
        /// <param name="device">The device of which to update the capabilities.</param>
        public void UpdateDeviceAndCamerasCapabilities(Device device)
        {
            // Uses GetDeviceDriverWithoutConnecting, so it may register a new driver and raise the
            // type count but never opens a connection. It returns quietly when no driver is found.
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                DeviceDriver driver = null;
                // An encoder has no driver of its own; the driver of its ParentDevice updates the
                // IP camera capabilities for it.
                if (device is Encoder)
                {
                    Encoder encoder = device as Encoder;
                    driver = GetDeviceDriverWithoutConnecting(encoder.ParentDevice);
                    if (driver == null)
                        return;
                    driver.UpdateIpCamerasCapabilities(encoder);
                }
                else
                {
                    driver = GetDeviceDriverWithoutConnecting(device);
                    if (driver == null)
                        return;

                    // Copies the capabilities object from the driver's Device onto the caller's
                    // device. Camera capabilities are then refreshed only for hybrid or NVR
                    // devices and TvCamera devices.
                    device.Capabilities = driver.Device.Capabilities;
                    if (device.Capabilities.IsHybrid || device.Capabilities.IsNvr || device.Type == DeviceType.TvCamera)
                    {
                        driver.UpdateIpCamerasCapabilities(device);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(
                        String.Format("Couldn't update device and camera capabilities for device type {0}.",
                                      DeviceTypeConverter.GetDisplayText(device.Type)), ex);
            }
        }

        /// <summary>
        /// Returns true when any camera count taken from the passed device differs from the count
        /// on the driver's device after GetDeviceDriver, which may connect. It returns false when
        /// all compared counts match.
        /// </summary>
        public bool UpdateDeviceCameras(Device device)
        {
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                // For these three types an empty or null password returns false at once, before
                // any driver is looked up or connected.
                if (device.Type == DeviceType.TvPanoramicCamera
                    || device.Type == DeviceType.EncoderHikvision
                    || device.Type == DeviceType.TvMutiViewCamera//全景相机密码为空时不更新通道
                    )
                {
                    if (string.IsNullOrEmpty(device.Password))
                        return false;
                }

                FireLogInfo(String.Format("{0} UpdateDeviceCameras", GetDeviceTitleAndAddress(device)));

                // The current counts are captured before GetDeviceDriver runs, because connecting
                // may refresh the driver's device lists. Child counts are sums, e.g. two encoders
                // with 3 and 4 cameras give 7.
                int currentCameraCount = device.Cameras.Count;
                int currentEncoderCount = device.Encoders.Count;
                int currentChildCameraCount = 0;
                foreach (Encoder encoder in device.Encoders)
                {
                    currentChildCameraCount += encoder.Cameras.Count;
                }
                int currentPanoramicCameraCount = device.PanoramicCameras.Count;
                int currentPanoramicChildCameraCount = 0;
                foreach (CameraPanoramic panoramic in device.PanoramicCameras)
                {
                    currentPanoramicChildCameraCount += panoramic.Cameras.Count;
                }
                int currentMutilViewCameraCount = device.PanoramicCameras.Count;
                int currentMutilViewChildCameraCount = 0;
                foreach (CameraMultiViewer mutilpalView in device.MultiViewCameras)
                {
                    currentMutilViewChildCameraCount += mutilpalView.Cameras.Count;
                }

                //热成像相机
                int currentThermalCameraCount = 0;
                foreach (CameraThermal thermalCameraCount in device.ThermalCameras)
                {
                    currentThermalCameraCount += thermalCameraCount.Cameras.Count;
                }

                // May register and connect the device; a connection failure is rewrapped by the
                // catch below as "UpdateDeviceCameras error.".
                DeviceDriver driver = GetDeviceDriver(device);

                // The checks stop at the first mismatch: direct cameras, then encoders, then
                // encoder children, panoramic children, multi-view children and thermal children.
                if (currentCameraCount != driver.Device.Cameras.Count)
                    return true;
                if (currentEncoderCount != driver.Device.Encoders.Count)
                    return true;
                int newChildCameraCount = 0;
                foreach (Encoder encoder in driver.Device.Encoders)
                {
                    newChildCameraCount += encoder.Cameras.Count;
                }
                if (currentChildCameraCount != newChildCameraCount)
                    return true;
                int newPanoramicChildCameraCount = 0;
                foreach (CameraPanoramic panoramic in driver.Device.PanoramicCameras)
                {
                    newPanoramicChildCameraCount += panoramic.Cameras.Count;
                }
                if (currentPanoramicChildCameraCount != newPanoramicChildCameraCount)
                    return true;
                int newMutilViewChildCameraCount = 0;
                foreach (CameraMultiViewer multipal in driver.Device.MultiViewCameras)
                {
                    newMutilViewChildCameraCount += multipal.Cameras.Count;
                }
                if (currentMutilViewChildCameraCount != newMutilViewChildCameraCount)
                    return true;

                int newThermalCameraCount = 0;
                foreach (CameraThermal thermalCameraCount in driver.Device.ThermalCameras)
                {
                    newThermalCameraCount += thermalCameraCount.Cameras.Count;
                }
                if (currentThermalCameraCount != newThermalCameraCount)
                    return true;
                return false;
            }
            catch (Exception ex)
            {
                string message = String.Format("UpdateDeviceCameras error. {0}", ex.Message);
                throw new Exception(message, ex);
            }
        }

        /// <summary>
        /// Goes through GetDeviceCapabilities, so its wrapped exceptions reach the caller here.
        /// </summary>
        public string[] GetExportedVideoFileExtensionsForDeviceType(DeviceType type)
        {
            return GetDeviceCapabilities(type).ExportedVideoFileExtensions;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Returns the driver for the device and connects it when needed. Devices without an
        /// address are returned without connecting.
        /// </summary>
        private DeviceDriver GetDeviceDriver(Device device)
        {
            // Membership is read before GetDeviceDriverWithoutConnecting, which adds the device
            // when it is missing. A newly added driver therefore always takes the connect path
            // below.
            bool contains = _knownDeviceDrivers.Contains(device);

            DeviceDriver deviceDriver = GetDeviceDriverWithoutConnecting(device);

            //Computer
            if (String.IsNullOrEmpty(device.Address))
                return deviceDriver;

            // We already have a driver for this device and it's already connected.
            if (contains && deviceDriver.IsConnected)
            {
                // Reuses an existing driver only when it was already known and still reports
                // IsConnected.
                return deviceDriver;
            }
            // Otherwise, connect.
            else
            {
                // ConnectSync looks the driver up again and finds the same entry. If it fails, it
                // removes the entry and throws, so the return below is reached only after a
                // successful connect.
                ConnectSync(device);
                return deviceDriver;
            }
        }

        /// <summary>
        /// Finds the known driver or creates and registers one, without opening a connection.
        /// Example: the first device of type T sees a count of 0, so its driver is initialized,
        /// added, and the count becomes 1. A second T device sees 1, so its driver is added without
        /// Initialize and the count becomes 2.
        /// </summary>
        private DeviceDriver GetDeviceDriverWithoutConnecting(Device device)
        {
            if (device == null)
                throw new ArgumentNullException("device");

            // We already have a driver for this device.
            if (_knownDeviceDrivers.Contains(device))
            {
                return _knownDeviceDrivers.GetDeviceDriver(device);
            }
            else
            {
                // This device has no driver yet, so initialize one.

                DeviceDriver driver = DeviceDriverInitialize(device);
                // The driver is stored before the count is raised. If the Add throws, the count is
                // left unchanged.
                _knownDeviceDrivers.Add(device, driver);
                // The count per device type has to match the entries in _knownDeviceDrivers.
                // ConnectSync, DisconnectSync and DeviceDriverShutdown decrement it only when Remove succeeds.
                ConnectionsByDeviceType.IncrementConnectionCount(driver.Device.Type);
                return driver;
            }
        }

        /// <summary>
        /// Like GetDeviceDriverWithoutConnecting, but a new driver is neither stored nor counted.
        /// Connection and credential tests use it so that trial devices do not stay registered. A
        /// known device still gets its shared driver.
        /// </summary>
        private DeviceDriver GetDeviceDriverWithoutAdding(Device device)
        {
            if (device == null)
                throw new ArgumentNullException("device");

            // We already have a driver for this device.
            if (_knownDeviceDrivers.Contains(device))
            {
                return _knownDeviceDrivers.GetDeviceDriver(device);
            }
            else
            {
                // This device has no driver yet, so initialize one.
                return DeviceDriverInitialize(device);
            }
        }

        #endregion

        #region ClickItGeneration2.3

        /// <summary>
        /// Connects the device through GetDeviceDriver if needed and rewraps any failure as
        /// "Couldn't get device time.".
        /// </summary>
        public DateTime GetDeviceDateTime(Device device)
        {
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                return GetDeviceDriver(device).GetDeviceDateTime();
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("Couldn't get device time. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Reaches the device through video.Camera.Device. A video that is closing returns
        /// DateTime.MinValue without touching the driver, so callers must treat MinValue as "no
        /// time".
        /// </summary>
        public DateTime GetDeviceDateTime(Video video)
        {
            try
            {
                if (video == null)
                    throw new ArgumentNullException("video");

                FireLogInfo(String.Format("{0} GetDeviceDateTime", GetDeviceTitleAndAddress(video)));

                if (video.IsClosing)
                {
                    return DateTime.MinValue;
                }

                DeviceDriver driver = GetDeviceDriver(video.Camera.Device);
                return driver.GetDeviceDateTime();
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("Couldn't get device time. {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Same path as the Device overload, through camera.Device, but logs the call first.
        /// </summary>
        public DateTime GetDeviceDateTime(Camera camera)
        {
            try
            {
                if (camera == null)
                    throw new ArgumentNullException("camera");

                FireLogInfo(String.Format("{0} GetDeviceDateTime", GetDeviceTitleAndAddress(camera)));
                return GetDeviceDriver(camera.Device).GetDeviceDateTime();
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("Couldn't get device time. {0}", ex.Message), ex);
            }
        }

        private static string GetDeviceTitleAndAddress(Camera camera)
        {
            return GetDeviceTitleAndAddress(camera.Device);
        }

        private static string GetDeviceTitleAndAddress(Video video)
        {
            return GetDeviceTitleAndAddress(video.Camera.Device);
        }

        /// <summary>
        /// Builds the log prefix. A null device gives "Unknown device", an empty title and address
        /// give an empty string, and otherwise it gives "Title (Address)", e.g. "Lobby (host1)".
        /// </summary>
        private static string GetDeviceTitleAndAddress(Device device)
        {
            if (device == null)
                return "Unknown device";

            // Device.Title and Device.Address aren't a good ID, because detections change the IP address.
            // Device.Id is set by TaskDetection because the device hasn't yet been assigned in the HAL or client wrapper.
            if (String.IsNullOrEmpty(device.Title + device.Address))
                return String.Empty;
            return String.Format("{0} ({1})", device.Title, device.Address);
        }

        #endregion

        #region ClickItGeneration2.1

        /// <summary>
        /// Creates a fresh driver through the factory and subscribes this facade's handlers to its
        /// events. Driver events then reach the UI through the Fire methods and the dispatcher. A
        /// second call for the same device creates another driver with its own subscriptions.
        /// </summary>
        public DeviceDriver CreateDeviceDriver(Device device)
        {
            if (device == null)
                throw new ArgumentNullException("device");

            // The driver is not initialized, stored or counted here; DeviceDriverInitialize and
            // GetDeviceDriverWithoutConnecting do that.
            DeviceDriver driver = _deviceDriverFactory.CreateDeviceDriverFor(device);
            driver.DeviceConnecting += FireDeviceConnecting;
            driver.DeviceConnected += FireDeviceConnected;
            driver.DeviceDisconnected += Device_Disconnected;
            driver.VideoOpening += FireVideoOpening;
            driver.VideoOpened += FireVideoOpened;
            driver.VideoClosed += FireVideoClosed;
            driver.ConnectionTested += Device_ConnectionTested;
            driver.CommandCompleted += Device_CommandCompleted;
            driver.CommandVideoCompleted += Device_CommandVideoCompleted;
            driver.CommandVideoFailed += Device_CommandVideoFailed;
            driver.LogInfo += Driver_LogInfo;
            driver.LogWarning += Driver_LogWarning;
            driver.Exception += Driver_Exception;
            driver.VideoStateChanged += FireVideoStateChanged;
            driver.BandwidthChanged += FireBandwidthChanged;
            driver.StreamSelectedChanged += FireStreamSelectedChanged;
            driver.AudioChanged += FireAudioChanged;
            driver.DiagnosticsRetrieved += FireDiagnosticsRetrieved;
            driver.AudioOutputEnabled += FireAudioInputEnabled;

            driver.ExportVideoFileStarted += FireExportVideoFileStarted;
            driver.ExportProgress += FireExportProgress;
            driver.ExportSnapshotImageFromDeviceCompleted += FireExportSnapshotImageFromDeviceCompleted;
            driver.ExportSnapshotImageFromFileCompleted += FireExportSnapshotImageFromFileCompleted;

            // Device
            driver.ConfigurationDeviceChanging += FireConfigurationDeviceChanging;
            driver.ConfigurationDeviceChanged += FireConfigurationDeviceChanged;
            driver.ConfigurationDeviceRetrieved += FireConfigurationDeviceRetrieved;
            driver.ConfigurationDeviceBulkRetrieved += FireConfigurationDeviceBulkRetrieved;
            driver.ConfigurationDeviceFileDownloaded += FireConfigurationDeviceFileDownloaded;
            driver.ConfigurationDeviceFileUploaded += FireConfigurationDeviceFileUploaded;
            driver.ConfigurationDeviceUiProcessExited += Driver_ConfigurationDeviceUiProcessExited;
            // Decoder
            driver.ConfigurationDecoderRetrieved += FireConfigurationDecoderRetrieved;
            driver.ConfigurationDecoderChanged += FireConfigurationDecoderChanged;
            // Camera
            driver.ConfigurationCameraChanging += FireConfigurationCameraChanging;
            driver.ConfigurationCameraChanged += FireConfigurationCameraChanged;
            driver.ConfigurationCameraRetrieved += FireConfigurationCameraRetrieved;
            // Encoder
            driver.ConfigurationEncoderRetrieved += FireConfigurationEncoderRetrieved;

            driver.FirmwareUploading += FireFirmwareUploading;
            driver.FirmwareUploaded += FireFirmwareUploaded;

            driver.SearchResultsRetrieved += FireSearchResultsRetrieved;
            driver.SearchAborted += FireSearchAborted;
            driver.SearchProgress += FireSearchProgress;

            driver.FaceSearchResultsRetrieved += FireFaceSearchResultsRetrieved;
            driver.FaceSearchAborted += FireFaceSearchByPersonAbortReceived;

            driver.VideoProtectionStateChanged += FireVideoProtectionStateChanged;
            driver.VideoProtectAborted += FireVideoProtectAborted;
            driver.VideoProtectCompleted += FireVideoProtectionCompleted;

            // Notifications go through Device_NotificationReceived, which is not a direct Fire
            // method.
            driver.NotificationReceived += Device_NotificationReceived;

            driver.DiskAnalysisRetrieved += FireDiskAnalysisRetrieved;
            driver.DiskAnalysisAborted += FireDiskAnalysisAborted;

            driver.CameraAnalysisRetrieved += FireCameraAnalysisRetrieved;

            driver.PosTextChanged += FirePosTextChanged;
            driver.VideoIndicatorChanged += FireVideoIndicatorChanged;

            driver.StreamPacketReceived += FireStreamPacketReceived;
            driver.StreamVideoReceived += FireStreamVideoReceived;
            driver.StreamAudioReceived += FireStreamAudioReceived;
            driver.WatermarkInfoReceived += FireWatermarkInfoReceived;

            return driver;
        }

        /// <summary>
        /// Runs when a driver reports that the device configuration UI process has exited. It asks
        /// the device's driver to refresh the device after the web-page configuration. The lookup
        /// may register a new driver but does not connect. Failures are logged and not thrown,
        /// because this runs as a driver event handler.
        /// </summary>
        private void Driver_ConfigurationDeviceUiProcessExited(Device device)
        {
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                DeviceDriver deviceDriver = GetDeviceDriverWithoutConnecting(device);
                deviceDriver.UpdateDeviceAfterWebPageConfig();
            }
            catch (Exception ex)
            {
                string message = String.Format("Couldn't process device configuration UI process exited of device {0} at {1}:{2}. {3}",
                    device.Title, device.Address, device.Port, ex.Message);
                if (ex.InnerException != null)
                    message = ex.InnerException.Message;
                FireLogException(ex);
            }
        }

        /// <summary>
        /// Connects to the device temporarily to test whether the device driver can connect.
        /// This method also sets the driver's connection parameters on the device as necessary (e.g., logs in for RTSP authentication).
        /// This method doesn't close the connection, nor does it initialize the driver.
        /// A tool can perform device detection and credential tests before initializing the driver and showing the UI.
        /// </summary>
        public bool TestConnectionSync(Device device)
        {
            // The driver comes from GetDeviceDriverWithoutAdding, so an unknown device's driver is
            // created for the test only and is not registered.
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                DeviceDriver driver = GetDeviceDriverWithoutAdding(device);

                if (driver == null)
                    throw new ArgumentNullException("device");

                return driver.TestConnectionSync();
            }
            catch (Exception ex)
            {
                string typeText = DeviceTypeConverter.GetDisplayText(device.Type);
                string message = String.Format("Couldn't connect to {0} at {1}:{2}. {3}",
                    typeText, device.Address, device.Port, ex.Message);
                // When the failure has an inner exception, that message replaces the composed one,
                // so the address and port are lost from the text. The original exception is kept
                // as the inner exception.
                if (ex.InnerException != null)
                    message = ex.InnerException.Message;
                throw new Exception(message, ex);
            }
        }

        /// <summary>
        /// Never throws to the caller: on any failure it logs the exception, returns false, and
        /// fills errormsg.
        /// </summary>
        public bool TestCredentialsSync(Device device, out string errormsg)
        {
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");


                DeviceDriver driver = GetDeviceDriverWithoutAdding(device);

                if (driver == null)
                    throw new ArgumentNullException("driver");

                return driver.TestCredentialsSync(out errormsg);
            }

            catch (Exception ex)
            {
                // Has the same rule as TestConnectionSync: a message from an inner exception
                // replaces the composed text.
                errormsg = String.Format("Couldn't test credentials of device at {0} at {1}:{2}. {3}",
                    device.Type, device.Address, device.Port, ex.Message);
                if (ex.InnerException != null)
                    errormsg = ex.InnerException.Message;
                FireLogException(ex);
                return false;

            }
        }

        /// <summary>
        /// Same as the out overload but returns only the result. Failures are logged and give
        /// false.
        /// </summary>
        public bool TestCredentialsSync(Device device)
        {
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                DeviceDriver driver = GetDeviceDriverWithoutAdding(device);

                if (driver == null)
                    throw new ArgumentNullException("device");

                return driver.TestCredentialsSync();
            }
            catch (Exception ex)
            {
                var message = String.Format("Couldn't test credentials of device at {0} at {1}:{2}. {3}",
                    device.Type, device.Address, device.Port, ex.Message);
                if (ex.InnerException != null)
                    message = ex.InnerException.Message;
                FireLogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Connects to the device driver in a background thread.
        /// Use this method if you don't care about a certain order in which commands finish. 
        /// Use <see cref="ConnectSync"/> if you need to prevent an overlap of driver operations (e.g., when changiing multiple configurations in a single UI step).
        /// </summary>
        /// <param name="device">The device to connect to</param>
        public void Connect(Device device)
        {
            // Returns at once; ConnectSync runs on a BackgroundWorker thread. Its failure reaches
            // listeners through FireException, not the caller. Two calls may finish in either
            // order.
            using (BackgroundWorker backgroundWorker = new BackgroundWorker())
            {
                backgroundWorker.DoWork += ConnectWorker_DoWork;
                backgroundWorker.RunWorkerAsync(device);
            }
        }

        /// <summary>
        /// A connection to the device driver performed in a background thread.
        /// </summary>
        /// <param name="sender">The BackgroundWorker object.</param>
        /// <param name="e">The parameters of the BackgroundWorker.DoWork event</param>
        void ConnectWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Exceptions are caught here because nothing awaits the worker's result; otherwise
            // they would only be stored in the worker's completion arguments.
            try
            {
                Device device = e.Argument as Device;
                ConnectSync(device);
            }
            catch (Exception ex)
            {
                FireException(ex);
            }
        }

        /// <summary>
        /// Connects to the device driver synchronously.
        /// This method displays the connections in the UI synchronously, so the order of fired commands can be controlled.
        /// </summary>
        /// <param name="device">The device to connect to</param>
        public void ConnectSync(Device device)
        {
            // Registers the device if needed, then connects it on the calling thread.
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                FireLogInfo(String.Format("{0} Connecting", GetDeviceTitleAndAddress(device)));

                // Registers and counts the driver before connecting, so the failure path below has
                // an entry to remove.
                DeviceDriver driver = GetDeviceDriverWithoutConnecting(device);
                // Refuses to connect if the stored driver is bound to a different Device instance
                // that the dictionary matches to this one.
                if (device != driver.Device)
                    throw new InvalidOperationException("Current device is already being used.");

                driver.ConnectSync();
                // The flag on the caller's device is set only after the driver's ConnectSync
                // returns without throwing.
                device.IsConnected = true;

                FireLogInfo(String.Format("{0} Connected", GetDeviceTitleAndAddress(driver.Device)));
            }
            catch (InvalidOperationException ioe)
            {
                // This exception and the NotSupportedException below pass through without removing
                // the registered driver.
                throw ioe;
            }
            catch (NotSupportedException nse)
            {
                throw nse;
            }
            catch (Exception ex)
            {
                // On any other failure, the device is marked disconnected and its driver entry is
                // removed. The count is lowered only if the entry was there, which keeps the count
                // equal to the registered entries. Example: the count goes 0 to 1 on registration
                // and back to 0 here, so the next attempt creates and initializes a new driver.
                device.IsConnected = false;

                if (_knownDeviceDrivers.Remove(device))
                {
                    ConnectionsByDeviceType.DecrementConnectionCount(device.Type);
                }

                throw new CouldntConnectRecorderException(device, ex);
            }
        }

        /// <summary>
        /// Creates a wired driver and initializes it only while no connection of its type is
        /// counted. This avoids initializing the type's driver again while another device of that
        /// type is registered.
        /// </summary>
        private DeviceDriver DeviceDriverInitialize(Device device)
        {
            DeviceDriver driver = CreateDeviceDriver(device);
            // We want to close the connection after this thread so that we don't tie up the device driver while initializing.
            // (Unless it's already connected.)
            if (ConnectionsByDeviceType.ConnectionCount(device.Type) == 0)
                driver.Initialize();
            return driver;
        }

        /// <summary>
        /// Logs the test with the device prefix and passes the driver's device and any exception to
        /// listeners.
        /// </summary>
        private void Device_ConnectionTested(DeviceDriver driver, Exception ex)
        {

            FireLogInfo(String.Format("{0} Connection Tested", GetDeviceTitleAndAddress(driver.Device)));
            FireConnectionTested(driver.Device, ex);
        }

        /// <summary>
        /// Runs DisconnectSync on a BackgroundWorker thread and returns at once; failures reach
        /// listeners through FireException.
        /// </summary>
        public void Disconnect(Device device)
        {
            using (BackgroundWorker backgroundWorker = new BackgroundWorker())
            {
                backgroundWorker.DoWork += new DoWorkEventHandler(DisconnectWorker_DoWork);
                backgroundWorker.RunWorkerAsync(device);
            }
        }

        private void DisconnectWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Device device = e.Argument as Device;
                DisconnectSync(device);
            }
            catch (Exception ex)
            {
                FireException(ex);
            }
        }

        /// <summary>
        /// Removes the device's driver from the registry and lowers its type count, then
        /// disconnects it if it is connected.
        /// </summary>
        public void DisconnectSync(Device device)
        {
            DeviceDriver driver = null;
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                FireLogInfo(String.Format("{0} Disconnecting ", GetDeviceTitleAndAddress(device)));

                // For a device that was not registered, this first registers it and raises the
                // count. The Remove below undoes both, so the call leaves the count unchanged.
                driver = GetDeviceDriverWithoutConnecting(device);
                if (_knownDeviceDrivers.Remove(device))
                    ConnectionsByDeviceType.DecrementConnectionCount(driver.Device.Type);

                // An unconnected driver is dropped from the registry without calling
                // DisconnectSync on it.
                if (!driver.IsConnected)
                    return;

                driver.DisconnectSync();
                FireLogInfo(String.Format("{0} Disconnected", GetDeviceTitleAndAddress(driver.Device)));
            }
            catch (Exception ex)
            {
                string message = String.Format("Couldn't disconnect from device. {0}", ex.Message);
                throw new Exception(message, ex);
            }
        }

        /// <summary>
        /// Forwards the driver's device and the connection type to listeners.
        /// </summary>
        private void Device_Disconnected(DeviceDriver driver, ConnectionType connectionType)
        {
            FireDeviceDisconnected(driver.Device, connectionType);
        }

        /// <summary>
        /// Shuts down the type's driver only when its count is already zero, so callers must lower
        /// the count first, as DoDispose does through DisconnectSync. The Remove decrements only if
        /// the entry is still present, so the count is never lowered twice for one entry.
        /// </summary>
        private void DeviceDriverShutdown(DeviceDriver driver)
        {
            // We want to shutdown the connection between HAL and device after this connection closes.
            // (Unless more connections are alive.)
            if (ConnectionsByDeviceType.ConnectionCount(driver.Device.Type) == 0)
                driver.Shutdown();

            if (_knownDeviceDrivers.Remove(driver.Device))
                ConnectionsByDeviceType.DecrementConnectionCount(driver.Device.Type);
        }

        /// <summary>
        /// This method shuts down the discovery driver of all known devices at once.
        /// </summary>
        private void DiscoveryDriverShutdown()
        {
            // Each discovery driver is shut down, then removed. These drivers do not touch
            // ConnectionsByDeviceType.
            foreach (Device device in _knownDiscoveryDrivers.Devices)
            {
                DeviceDriver driver = _knownDiscoveryDrivers.GetDeviceDriver(device);
                if (driver == null)
                {
                    FireLogWarning("DiscoveryDriverShutdown: DeviceDriver not found for device " +
                                   GetDeviceTitleAndAddress(device));
                    continue;
                }
                driver.Shutdown();
                _knownDiscoveryDrivers.Remove(device);
            }
        }

        /// <summary>
        /// Logs the completed command with the device prefix, then raises it for listeners.
        /// </summary>
        private void Device_CommandCompleted(DeviceDriver driver, Command commandType)
        {
            FireLogInfo(String.Format("{0} Completed command {1}", GetDeviceTitleAndAddress(driver.Device),
                                      commandType));
            FireCommandCompleted(driver.Device, commandType);
        }

        /// <summary>
        /// The device is reached through video.Camera.Device for the log prefix.
        /// </summary>
        private void Device_CommandVideoCompleted(Video video, Command commandType)
        {
            FireLogInfo(String.Format("{0} Completed command {1}", GetDeviceTitleAndAddress(video.Camera.Device),
                             commandType));
            FireCommandVideoCompleted(video, commandType);
        }

        private void Device_CommandVideoFailed(Video video, Command commandType, string errorMessage)
        {
            FireLogInfo(String.Format("{0} Completed command {1}", GetDeviceTitleAndAddress(video.Camera.Device),
                             commandType));
            FireCommandVideoFailed(video, commandType, errorMessage);
        }

        /// <summary>
        /// Driver log lines get the device prefix before they are passed on.
        /// </summary>
        private void Driver_LogWarning(Device device, string text)
        {
            FireLogWarning(String.Format("{0} {1}", GetDeviceTitleAndAddress(device), text));
        }

        private void Driver_LogInfo(Device device, string text)
        {
            FireLogInfo(String.Format("{0} {1}", GetDeviceTitleAndAddress(device), text));
        }

        /// <summary>
        /// Logs the full exception text with the device prefix, then raises the original exception
        /// through FireException.
        /// </summary>
        private void Driver_Exception(Device device, Exception ex)
        {
            FireLogException(new Exception(String.Format("{0} Exception: {1}", GetDeviceTitleAndAddress(device),
                                                         ex.ToString()), ex));
            FireException(ex);
        }
        #endregion

        #region GetDeviceConnectUI
        /// <summary>
        /// Connects to the device driver in order to display its UI.
        /// </summary>
        /// <returns></returns>
        public DeviceConnectUi GetDeviceConnectUi(DeviceType deviceType)
        {
            // Builds a placeholder Device that carries only the type. The driver comes straight
            // from the factory, so it is not initialized, not registered, not counted and has no
            // event wiring.
            Device device = new Device();
            device.Type = deviceType;
            DeviceDriver driver = _deviceDriverFactory.CreateDeviceDriverFor(device);
            FireLogInfo(String.Format(
                "{0} Getting DeviceConnect UI for device type {1}",
                GetDeviceTitleAndAddress(device),
                deviceType));
            return driver.GetDeviceConnectUi(deviceType);
        }

        #endregion

        #region IP Cameras

        #region Camera Properties

        /// <summary>
        /// GetDeviceDriver connects the device if needed before the form is built. All failures,
        /// including null arguments, are rethrown with a "CameraIpGetPropertiesUiForm failed."
        /// prefix.
        /// </summary>
        public FormCameraProperties CameraIpGetPropertiesUiForm(Device device, Camera camera)
        {
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");
                if (camera == null)
                    throw new ArgumentNullException("camera");

                FireLogInfo(String.Format("{0} CameraIpGetPropertiesUiForm", GetDeviceTitleAndAddress(device)));
                return GetDeviceDriver(device).CameraIpGetPropertiesUiForm(camera);
            }
            catch (Exception ex)
            {
                string message = String.Format("CameraIpGetPropertiesUiForm failed. {0}", ex.Message);
                throw new Exception(message, ex);
            }
        }

        /// <summary>
        /// Connects if needed and returns the driver's add-camera panel. Failures are rewrapped
        /// with the method name.
        /// </summary>
        public CameraIpAddUi CameraIpAddGetUiPanel(Device device)
        {
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                FireLogInfo(String.Format("{0} CameraIpAddGetUiPanel", GetDeviceTitleAndAddress(device)));

                return GetDeviceDriver(device).CameraIpAddGetUiPanel();
            }
            catch (Exception ex)
            {
                string message = String.Format("CameraIpAddGetUiPanel failed. {0}", ex.Message);
                throw new Exception(message, ex);
            }

        }
        
        /// <summary>
        /// The one-argument form passes specifyIndex as false.
        /// </summary>
        public FormCameraIpAdd CameraIpAddGetUiForm(Device device)
        {
            return CameraIpAddGetUiForm(device, false);
        }

        /// <summary>
        /// Connects if needed and returns the driver's web-based add-camera form. Errors use the
        /// same message as CameraIpAddGetUiForm.
        /// </summary>
        public System.Windows.Forms.Form CameraIpAddGetWebUiForm(Device device)
        {
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                FireLogInfo(String.Format("{0} CameraIpAddGetUiForm", GetDeviceTitleAndAddress(device)));

                return GetDeviceDriver(device).CameraIpAddGetWebUiFrom();
            }
            catch (Exception ex)
            {
                string message = String.Format("CameraIpAddGetUiForm failed. {0}", ex.Message);
                throw new Exception(message, ex);
            }

        }

        /// <summary>
        /// Connects if needed and returns the driver's add-camera form, passing specifyIndex to the
        /// driver.
        /// </summary>
        public FormCameraIpAdd CameraIpAddGetUiForm(Device device, bool specifyIndex)
        {
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                FireLogInfo(String.Format("{0} CameraIpAddGetUiForm", GetDeviceTitleAndAddress(device)));

                return GetDeviceDriver(device).CameraIpAddGetUiForm(specifyIndex);
            }
            catch (Exception ex)
            {
                string message = String.Format("CameraIpAddGetUiForm failed. {0}", ex.Message);
                throw new Exception(message, ex);
            }
        }

        #endregion

        #region CameraIpAdd

        /// <summary>
        /// Enlists the specified IP cameras on its NVR or web or DVR.
        /// </summary>
        /// <param name="newCameras"></param>
        public void CameraIpAdd(Device device, List<Camera> newCameras)
        {
            // Connects the device if needed and hands the camera list to its driver unchanged. Any
            // failure becomes "CameraIpAdd failed.".
            try
            {
                if (device == null)
                    throw new ArgumentNullException("device");

                FireLogInfo(String.Format("{0} CameraIpAdd", GetDeviceTitleAndAddress(device)));

                GetDeviceDriver(device).CameraIpAdd(newCameras);
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("CameraIpAdd failed. {0}", ex.Message), ex);
            }
        }

        #endregion

        #endregion
    

        #region Public events

        /// <summary>
        /// Fires whenever a configuration UI has changed decoder settings on the device.
        /// </summary>
        public event DecoderHandler ConfigurationDecoderChanged;

        /// <summary>
        /// Returns when no handler is subscribed. Otherwise it runs the handlers synchronously on
        /// the dispatcher thread. A handler's exception is caught and raised through FireException,
        /// so it does not reach the driver that raised the event.
        /// </summary>
        protected void FireConfigurationDecoderRetrieved(Decoder device)
        {
            try
            {
                if (ConfigurationDecoderRetrieved == null)
                    return;
                _dispatcher.Invoke(ConfigurationDecoderRetrieved, device);
            }
            catch (Exception ex)
            {
                FireException(new Exception("Exception while handling a Hal.ConfigurationDeviceRetrieved event", ex));
            }
        }

        /// <summary>
        /// Follows the same pattern as the retrieved event: skipped when no handler is subscribed,
        /// run through the dispatcher, and handler errors sent to FireException.
        /// </summary>
        protected void FireConfigurationDecoderChanged(Decoder device)
        {
            try
            {
                if (ConfigurationDecoderChanged == null)
                    return;
                _dispatcher.Invoke(ConfigurationDecoderChanged, device);
            }
            catch (Exception ex)
            {
                FireException(new Exception("Exception while handling a Hal.ConfigurationDeviceRetrieved event", ex));
            }
        }

        #endregion

        public event UltraSyncRegisterHandler UltraSyncRegistered;
        /// <summary>
        /// Created with the facade.
        /// </summary>
        UltraSyncConfig _ultraSyncConfig = new UltraSyncConfig();
        UltraSyncService _ultraSyncService = new UltraSyncService();
        /// <summary>
        /// With no certificate data, it shows a localized modal error message box on the calling
        /// thread and does not raise the event. Otherwise it raises UltraSyncRegistered
        /// synchronously through the dispatcher when handlers exist, and sends handler exceptions
        /// to FireException.
        /// </summary>
        private void FireUltraSyncRegistered(UltraSyncConfig ultraSynConfig, UltraSyncCertData ultraSyncCertData)
        {
            try
            {
                if (ultraSyncCertData == null)
                {
                    System.Windows.Forms.MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.FormUltraSyncDeviceInfo_FailedToRegisterMessage)), string.Format(CoordinatorText.GetText(TextId.CommonUltraSync)), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }
                if (UltraSyncRegistered == null)
                    return;
                _dispatcher.Invoke(UltraSyncRegistered, ultraSynConfig, ultraSyncCertData);
            }
            catch (Exception ex)
            {
                FireException(new Exception("Exception while handling a Hal.UltraSyncRegistered event", ex));
            }
        }

    }
}
