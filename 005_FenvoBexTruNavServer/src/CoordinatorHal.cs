namespace FenvoBex.TruNav.Server
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Threading;
    using System.Drawing;

    using EvsaNia;
    using System.Security.Cryptography;
    using FenvoBex.TruNav.Common;


    /// <summary>
    /// Provides a wrapper for the HalFacade object to simplify interactions from the TruNav Coordinator.
    /// It also provides special case handling for events and simplifies the name space consumed by the 
    /// calling TruNav code.
    /// </summary>
    public class CoordinatorHal
    {
        #region Members

        /// <summary>
        /// Facade for device abstraction layer
        /// </summary>
        private HalFacade _hal;

        /// <summary>
        /// Dispatcher used by the HAL facade
        /// </summary>
        public Dispatcher Dispatcher
        {
            get
            {
                // The dispatcher is held by the HAL facade itself; this property only reads and
                // writes it there.
                return this._hal.Dispatcher;
            }
            set
            {
                this._hal.Dispatcher = value;
            }
        }

        #endregion

        /// <summary>
        /// Default constructor
        /// </summary>
        public CoordinatorHal()
        {
            this._hal = new HalFacade();

            // block all inner exceptions
            this._hal.Exception += new HalFacade.ExceptionHandler(this.Hal_Exception);
            // HAL log messages are routed into coordinator logging so they share one log.
            this._hal.LogWarning += new HalFacade.StringHandler(Hal_LogWarning);
            this._hal.LogInfo += new HalFacade.StringHandler(Hal_LogInfo);

            // Event handlers from the HAL
            this._hal.DiagnosticsRetrieved += new HalFacade.DiagnosticsHandler(this.FireDiagnosticsRetrieved);
            // HAL events are bound straight to the Fire methods, so subscribers receive them on
            // the HAL's own thread with no marshalling here.
            this._hal.NotificationReceived += new HalFacade.NotificationHandler(this.FireNotificationReceived);
            this._hal.ConfigurationDeviceChanged += new HalFacade.DeviceHandler(this.FireConfigurationDeviceChanged);
            this._hal.FirmwareUploaded += new HalFacade.FirmwareUploadedHandler(this.FireFirmwareUploaded);
            this._hal.FirmwareUploading += new HalFacade.FirmwareUploadingHandler(this.FireFirmwareUploading);
            this._hal.ExportProgress += new HalFacade.ProgressHandler(this.FireExportProgress);
            this._hal.SearchResultsRetrieved += new HalFacade.SearchResultsHandler(this.FireSearchResultsRetrieved);
        }


        #region Connectivity / Disconnectivity

        /// <summary>
        /// Requests diagnostics from the specified device
        /// </summary>
        /// <param name="device"></param>
        public void DiagnosticsRetrieve(Device device)
        {
            this._hal.DiagnosticsRetrieve(device);
        }


        /// <summary>
        /// Requests search results from the from the specified Device.  Search results are returned via an event.
        /// </summary>
        /// <param name="device">The device from which to acquire results</param>
        /// <param name="searchRequest">An object defining the search criteria to use</param>
        public void SearchResultsRetrieve(Device device, EvsaNia.SearchRequest searchRequest)
        {
            this._hal.Search(device, searchRequest);
        }

        /// <summary>
        /// Begin monitoring notifications for the specified devices.  Notifications are returned via and event
        /// </summary>
        /// <param name="devices">A list of devices for which to monitor notifications</param>
        public void NotificationsStart(List<Device> devices)
        {
            this._hal.NotificationsStart(devices);
        }

        /// <summary>
        /// Flushes the HAL's cached driver of the specified device.
        /// </summary>
        /// <param name="device">The device whose driver cache is flushed</param>
        public void FlushCache(Device device)
        {
            this._hal.FlushCache(device);
        }

        /// <summary>
        /// End monitoring notifications for the specified devices.  Notifications are returned via an event.
        /// </summary>
        /// <param name="devices">A list of devices for which to end monitoring notification events</param>
        public void NotificationsStop(List<Device> devices)
        {
            this._hal.NotificationsStop(devices);
        }

        /// <summary>
        /// Performs a bulk set of configuration name/values based on the string config provided
        /// </summary>
        /// <param name="device">The device on which to configure parameters</param>
        /// <param name="configXml">A string in the format (name=value;name=value;...;name=value;)</param>
        public void ConfigurationDeviceBulkSet(Device device, string configXml)
        {
            this._hal.ConfigurationDeviceBulkSet(device, configXml);
        }

        /// <summary>
        /// Upload camera firmware specified from the specified firmware file path
        /// </summary>
        /// <param name="device">The device to configure</param>
        /// <param name="firmwareFilePath">The file path of the firmware to apply, an exception is thrown if the file does not exist</param>
        public void FirmwareUpload(Device device, string firmwareFilePath)
        {
            this._hal.FirmwareUpload(device, firmwareFilePath);
        }

        /// <summary>
        /// Streams recorded video to the specified file path based on the starting absolute time
        /// </summary>
        /// <param name="video">The video object to export</param>
        /// <param name="filepath">The file path to which to export the video</param>
        /// <param name="startTime">The starting time from which to begin the export (regardless of how long the export has been running)</param>
        public void ExportVideoStart(Video video, String filepath, DateTime startTime, DateTime endTime)
        {
            List<Video> videos = new List<Video>();
            videos.Add(video);

            // The HAL export takes a list, so the single video is wrapped in a one-item list;
            // ExportVideoStop aborts per video.
            this._hal.ExportVideo(videos, filepath, startTime, endTime);

        }

        /// <summary>
        /// Terminate the video export started from <see cref="ExportVideoStart"/>
        /// </summary>
        /// <param name="video">The video object to export</param>
        public void ExportVideoStop(Video video)
        {
            this._hal.ExportVideoAbort(video);
        }


        /// <summary>
        /// Retrieve device capabilities for the specified device type
        /// </summary>
        /// <param name="type">The device type of which to retrieve capabilities</param>
        /// <returns>A <see cref="DeviceCapabilities"/> object for the specified device type</returns>
        public DeviceCapabilities GetDeviceCapabilities(DeviceType type)
        {
            return this._hal.GetDeviceCapabilities(type);
        }

        /// <summary>
        /// Load the specified camera model capabilities for the specified camera
        /// </summary>
        /// <param name="camera">The camera for which to load capabilities</param>
        public void LoadCameraModelCapabilities(Camera camera)
        {
            this._hal.LoadCameraModelCapabilities(camera);
        }

        /// <summary>
        /// Issues a ptz preset recall to the camera with the specified preset index.
        /// </summary>
        /// <param name="camera">The camera to PTZ</param>
        /// <param name="presetIndex">An index or surrogate for the preset:  If &gt; 0 Positive ordinal which is unique to the camera, else if &lt; 0 then a bitwise enum of <see cref="PtzPresetCommand"/></param>
        public void PtzPresetGoto(Camera camera, Int32 presetIndex)
        {
            this._hal.PtzPresetGoto(camera, presetIndex);
        }

        /// <summary>
        /// Request an immediate snapshot for the specified camera.
        /// </summary>
        /// <param name="camera">The camera from which to acquire an image</param>
        /// <returns>An image representing the current frame taken from the camera</returns>
        public System.Drawing.Image ExportSnapshotLive(Camera camera)
        {
            DateTime time = DateTime.Now;
            // The time is passed by reference, so the HAL can replace it; the value is not
            // returned to the caller.
            return this._hal.ExportSnapshotLive(camera, ref time);
        }

        /// <summary>
        /// Request an immediate snapshot for the specified camera.
        /// </summary>
        /// <param name="camera">The camera from which to acquire an image</param>
        /// <param name="imageSize">Specify the surrogate image size constant</param>
        /// <returns>An image representing the current frame taken from the camera</returns>
        public System.Drawing.Image ExportSnapshotLive(Camera camera, ImageSize imageSize)
        {
            // The local time is not used by this overload.
            DateTime time = DateTime.Now;
            return this._hal.ExportSnapshotLive(camera, imageSize);
        }

        /// <summary>
        /// overload to update the digital alarm I/O status
        /// and to fire the trigger alarm
        /// </summary>
        /// <param name="device"></param>
        /// <param name="output"></param>
        public void TriggerDigitalOutput(Device device, DigitalOutput output)
        {
            // ensure updated alarm output status
            this._hal.UpdateDigitalAlarmIO(device);

            // trigger the alarm
            this._hal.TriggerAlarmOutput(device, output);
        }


        /// <summary>
        /// Requests that the device specified should trigger the Digital Output specified.
        /// </summary>
        /// <param name="device">The device on which to trigger a digital output</param>
        /// <param name="output">The output alarm on the device to trigger</param>
        public void TriggerAlarmOutput(Device device, DigitalOutput output)
        {
            this._hal.TriggerAlarmOutput(device, output);
        }

        public void ConnectSync(Device device)
        {
            this._hal.ConnectSync(device);
        }

        public void SceneViewActivate(Device device, SceneView sceneView)
        {
            this._hal.SceneViewActivate(device, sceneView);
        }

        /// <summary>
        /// set the coutner to be reset
        /// </summary>
        /// <param name="camera"></param>
        public void ObjectCountingReset(Camera camera)
        {
            // Object counting reset is addressed through a new Video wrapping the camera, not the
            // camera itself.
            this._hal.ObjectCountingReset(new Video(camera));
        }

        public ObjectCountInfo ObjectCountCurrentGet(Camera camera)
        {
            try
            {
                return this._hal.ObjectCountCurrentGet(camera);
            }
            catch
            {
                // Any failure reads as a count of zero and zero, so callers cannot tell a real
                // zero count from a failure.
                return new ObjectCountInfo(0, 0);
            }
        }

        #endregion

        /// <summary>
        /// Block exceptions and log instead
        /// </summary>
        /// <param name="exception"></param>
        protected void Hal_Exception(Exception exception)
        {
            // The exception is logged here and again in FireException, so each HAL exception
            // appears twice in the log.
            CoordinatorLogging.LogError("Hal Exception:  ", exception);

            this.FireException(exception);
        }

        protected void Hal_LogWarning(string text)
        {
            CoordinatorLogging.LogWarning(text);
        }
        protected void Hal_LogInfo(string text)
        {
            CoordinatorLogging.LogInfo(text);
        }
        
        /// <summary>
        /// Disconnects the HAL objects.
        /// </summary>
        public void Disconnect(Device device)
        {
            this._hal.DisconnectSync(device);
        }

        public void Dispose()
        {
            this._hal.Dispose();
        }

        

        /// <summary>
        /// Test the validity of the current credentials on the device specified
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public Boolean TestCredentialsSync(Device device)
        {
            try
            {
                return this._hal.TestCredentialsSync(device);
            }
            catch
            {
                // Any exception is treated as invalid credentials, so a network error and a
                // rejected login look the same to callers.
                return false;
            }
        }

        /// <summary>
        /// Test connection with the HAL implementation and establish a connection status
        /// for the Device passed in.
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public Boolean TestConnectionSync(Device device)
        {
            try
            {
                return this._hal.TestConnectionSync(device);
            }
            catch
            {
                // Any exception is treated as no connection.
                return false;
            }
        }

        public Boolean IsDriverInstalled(DeviceType type)
        {
            return this._hal.IsDriverInstalled(type);
        }

        #region Events

        /// <summary>
        /// Raised when the HAL reports an exception
        /// </summary>
        public event ExceptionHandler Exception;
        protected void FireException(Exception exception)
        {
            CoordinatorLogging.LogError("Hal Exception:  ", exception);

            // Subscribers to Exception are called synchronously; if none are attached the
            // exception is only logged.
            if (Exception != null)
            {
                Exception(exception);
            }
        }

        /// <summary>
        /// Raised when a device notification is received
        /// </summary>
        public event NotificationsHandler NotificationReceived;
        protected void FireNotificationReceived(Notification notification)
        {
            if (NotificationReceived != null)
            {
                NotificationReceived(notification);
            }
        }

        /// <summary>
        /// Raised when device diagnostics are retrieved
        /// </summary>
        public event DiagnosticsHandler DiagnosticsRetrieved;
        protected void FireDiagnosticsRetrieved(Device device, DeviceDiagnostics diagnostics)
        {
            if (DiagnosticsRetrieved != null)
            {
                DiagnosticsRetrieved(device, diagnostics);
            }
        }

        /// <summary>
        /// Raised when search results are retrieved
        /// </summary>
        public event SearchResultsHandler SearchResultsRetrieved;
        protected void FireSearchResultsRetrieved(Device device, List<SearchResult> results)
        {
            if (SearchResultsRetrieved != null)
            {
                SearchResultsRetrieved(device, results);
            }
        }

        /// <summary>
        /// Raised when a device configuration has changed
        /// </summary>
        public event DeviceHandler ConfigurationDeviceChanged;
        protected void FireConfigurationDeviceChanged(Device device)
        {
            if (ConfigurationDeviceChanged != null)
            {
                ConfigurationDeviceChanged(device);
            }
        }

        /// <summary>
        /// Raised when a firmware upload has completed
        /// </summary>
        public event FirmwareUploadedHandler FirmwareUploaded;
        protected void FireFirmwareUploaded(Device device, string message)
        {
            if (FirmwareUploaded != null)
            {
                FirmwareUploaded(device, message);
            }
        }

        /// <summary>
        /// Raised while a firmware upload is in progress
        /// </summary>
        public event FirmwareUploadingHandler FirmwareUploading;
        protected void FireFirmwareUploading(Device device, Int32 progressPercent)
        {
            if (FirmwareUploading != null)
            {
                FirmwareUploading(device, progressPercent);
            }
        }

        /// <summary>
        /// Raised while a video export is in progress
        /// </summary>
        public event ProgressHandler ExportProgress;
        protected void FireExportProgress(Video video, Int32 percentComplete)
        {
            if (ExportProgress != null)
            {
                ExportProgress(video, percentComplete);
            }
        }

        #endregion

        #region Delegates
        public delegate void DeviceHandler(Device device);
        public delegate void DiagnosticsHandler(Device device, DeviceDiagnostics diagnostics);
        public delegate void ExceptionHandler(Exception exception);
        public delegate void FirmwareUploadedHandler(Device device, string message);
        public delegate void FirmwareUploadingHandler(Device device, Int32 progressPercent);
        public delegate void NotificationsHandler(Notification notification);
        public delegate void ProgressHandler(Video video, Int32 percentComplete);
        public delegate void SearchResultsHandler(Device device, List<SearchResult> results);
        #endregion
    }
}
