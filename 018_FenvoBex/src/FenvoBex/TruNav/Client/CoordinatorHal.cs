/*
 * Wraps one HalFacade, created in the constructor and exposed through Hal, behind a
 * coordinator-facing API. Calls flow inward: most public methods pass their arguments straight to
 * the facade. A few do extra work first, such as resetting the playback speed index, filtering
 * device types, keeping only one PTZ axis or substituting a black snapshot. Events flow outward:
 * the constructor subscribes to the facade's events, most of which are re-raised unchanged as this
 * class's public events, while log lines and exceptions also go to CoordinatorLogging.
 * Notification start and stop share one static port table across all instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

using EvsaNia;
using EvsaNia.Vendors.Hikvision.Capabilities;
using EvsaNia.Vendors.Hikvision.FaceDetection;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Delegates are nested types of this class, so subscribers name them as
    /// CoordinatorHal.DeviceHandler and so on. One delegate shape often serves several events; for
    /// example, DeviceHandler backs five device configuration events.
    /// </summary>
    public class CoordinatorHal
    {
        #region Local Variables

        /// <summary>
        /// Assigned only in the constructor and never replaced in this class. Every forwarding
        /// method and every re-raised event therefore refers to the same facade instance until
        /// Dispose.
        /// </summary>
        private HalFacade _hal;
        /// <summary>
        /// Created in the constructor, where CreateControl forces its window handle to exist on the
        /// thread that runs the constructor.
        /// </summary>
        private Control _uiControl;
        #endregion Local Variables

        #region Properties
        /// <summary>
        /// Returns the same facade the forwarding methods use. Calls made on it directly skip the
        /// extra steps this class adds, such as the speed reset in PlaybackPlay or the axis
        /// selection in Ptz.
        /// </summary>
        public HalFacade Hal
        {
            get { return _hal; }
        }
        #endregion Properties

        #region Constructor
        public CoordinatorHal()
        {
            // The facade must exist before the += lines below can attach to it. Any event the
            // facade raises during its own construction cannot reach this class, because no
            // handler is attached yet.
            _hal = new HalFacade();
            // Log and exception events go to local handlers that write to CoordinatorLogging. Most
            // of the remaining subscriptions go straight to Fire methods that re-raise the
            // arguments unchanged.
            _hal.LogInfo += Hal_LogInfo;
            _hal.LogWarning += Hal_LogWarning;
            _hal.Exception += Hal_Exception;
            _hal.DeviceConnecting += FireDeviceConnecting;
            _hal.DeviceConnected += FireDeviceConnected;
            _hal.DeviceDisconnected += FireDeviceDisconnected;
            _hal.VideoOpening += FireVideoOpening;
            _hal.VideoOpened += FireVideoOpened;
            _hal.VideoClosed += FireVideoClosed;
            _hal.CommandCompleted += FireCommandCompleted;
            _hal.CommandVideoCompleted += FireCommandVideoCompleted;
            // Failed video commands pass through Hal_CommandVideoFailed, so a warning is logged
            // before CommandVideoFailed is raised to subscribers.
            _hal.CommandVideoFailed += Hal_CommandVideoFailed;
            _hal.ConfigurationDeviceRetrieved += FireConfigurationDeviceRetrieved;
            _hal.ConfigurationDeviceBulkRetrieved += FireConfigurationDeviceBulkRetrieved;
            _hal.ConfigurationDeviceFileDownloaded += FireConfigurationDeviceFileDownloaded;
            _hal.ConfigurationDeviceFileUploaded += FireConfigurationDeviceFileUploaded;
            _hal.ConfigurationDeviceChanging += FireConfigurationDeviceChanging;
            _hal.ConfigurationDeviceChanged += FireConfigurationDeviceChanged;
            _hal.ConfigurationDecoderRetrieved += FireConfigurationDecoderRetrieved;
            _hal.ConfigurationDecoderChanged += FireConfigurationDecoderChanged;
            _hal.ConfigurationCameraRetrieved += FireConfigurationCameraRetrieved;
            _hal.ConfigurationCameraChanging += FireConfigurationCameraChanging;
            _hal.ConfigurationCameraChanged += FireConfigurationCameraChanged;
            _hal.VideoStateChanged += FireVideoStateChanged;
            _hal.VideoTimeChanged += FireVideoTimeChanged;
            _hal.VideoIndicatorChanged += FireVideoIndicatorChanged;
            _hal.StreamSelectedChanged += FireStreamSelectedChanged;
            // The facade's BandwidthChanged is re-raised as BandwidthSelectedChanged, so
            // subscribers must listen under that name rather than the facade's.
            _hal.BandwidthChanged += FireBandwidthStateChanged;
            _hal.DiagnosticsRetrieved += FireDiagnosticsRetrieved;
            _hal.DiskAnalysisRetrieved += FireDiskAnalysisRetrieved;
            _hal.CameraAnalysisRetrieved += FireCameraAnalysisRetrieved;
            _hal.SearchResultsRetrieved += FireSearchResultsRetrieved;
            _hal.SearchProgress += FireSearchProgress;
            _hal.SearchAborted += FireSearchAborted;
            _hal.PosTextChanged += FirePosTextChanged;
            _hal.NotificationReceived += FireNotificationReceived;
            _hal.WatermarkInfoReceived += FireWatermarkInfoReceived;
            _hal.AudioOutputEnabled += FireAudioOutputEnabled;
            _hal.FaceSearchResultsRetrieved += FireFaceSearchResultsRetrieved;
            // The public names here differ from the facade's. The abort event is re-raised as
            // FaceSearchResultsAborted, and UltraSyncRegistered on the next line is re-raised as
            // UltraSyncCertsDataRetrieved.
            _hal.FaceSearchByPersonAbortReceived += FireFaceSearchByPersonAborted;
            _hal.UltraSyncRegistered += FireUltraSyncCertsDataRetrieved;

            // CreateControl makes the control create its window handle now, on the thread running
            // this constructor, rather than on first use.
            _uiControl = new Control();
            _uiControl.CreateControl();
        }
        #endregion Constructor

        #region FaceSearch methods

        /// <summary>
        /// Has the same parameter shape as FaceSearchResultsHandler below. An abort hands
        /// subscribers a device and a list of person results, just as a completed search does.
        /// </summary>
        public delegate void FaceSearchResultsAbortHandler(Device device, List<FaceSearchByPersonResult> results);
        public event FaceSearchResultsAbortHandler FaceSearchResultsAborted;
        /// <summary>
        /// Like every Fire method in this class, it returns without work when no handler is
        /// attached. Otherwise it invokes the handlers synchronously, in subscription order, on
        /// whatever thread the facade raised its event on. An exception thrown by a handler
        /// propagates back into the facade's raise.
        /// </summary>
        void FireFaceSearchByPersonAborted(Device device, List<FaceSearchByPersonResult> results)
        {
            if (FaceSearchResultsAborted == null) return;
            FaceSearchResultsAborted(device, results);
        }

        public delegate void FaceSearchResultsHandler(Device device, List<FaceSearchByPersonResult> results);
        public event FaceSearchResultsHandler FaceSearchResultsRetrieved;
        /// <summary>
        /// Wired in the constructor to the facade's event of the same name, so person-search
        /// results reach subscribers with the device and list unchanged.
        /// </summary>
        void FireFaceSearchResultsRetrieved(Device device, List<FaceSearchByPersonResult> results)
        {
            if (FaceSearchResultsRetrieved == null) return;
            FaceSearchResultsRetrieved(device, results);
        }

        #endregion

        /// <summary>
        /// Handlers receive both the configuration object and the certificate data that came with
        /// the facade's UltraSyncRegistered event.
        /// </summary>
        public delegate void UltraSyncCertsDataHandler(UltraSyncConfig ultraSynConfig, UltraSyncCertData ultraSyncCertData);
        public event UltraSyncCertsDataHandler UltraSyncCertsDataRetrieved;

        void FireUltraSyncCertsDataRetrieved(UltraSyncConfig ultraSynConfig, UltraSyncCertData ultraSyncCertData)
        {
            if (UltraSyncCertsDataRetrieved == null) return;
            UltraSyncCertsDataRetrieved(ultraSynConfig, ultraSyncCertData);
        }

        /// <summary>
        /// Builds the warning text from the camera's device title, the camera title, the command
        /// and the error message before forwarding. A video whose Camera or Device is null throws
        /// here, and then CommandVideoFailed is never raised for it.
        /// </summary>
        void Hal_CommandVideoFailed(Video video, Command commandType, string errorMessage)
        {
            CoordinatorLogging.LogWarning(string.Format(Resources.CoordinatorHalCommandVideoFailedFormat, video.Camera.Device.Title, video.Camera.Title, commandType, errorMessage));
            FireCommandVideoFailed(video, commandType, errorMessage);
        }

        /// <summary>
        /// Releases the facade this instance created in its constructor. The facade is owned here,
        /// so the Hal property should not be used after this call.
        /// </summary>
        public void Dispose()
        {
            _hal.Dispose();
        }

        /// <summary>
        /// Facade warnings are logged unchanged. No event of this class carries them, so
        /// subscribers cannot observe facade log lines.
        /// </summary>
        private void Hal_LogWarning(string text)
        {
            CoordinatorLogging.LogWarning(text);
        }

        private void Hal_LogInfo(string text)
        {
            CoordinatorLogging.LogInfo(text);
        }

        /// <summary>
        /// Raises Exception before logging, so a subscriber that throws stops the
        /// CoordinatorLogging.LogError call for that exception.
        /// </summary>
        private void Hal_Exception(Exception exception)
        {
            FireException(exception);
            CoordinatorLogging.LogError(exception);
        }


        #region Configuration Device
        /// <summary>
        /// Returns nothing. Completion is surfaced in this class only through
        /// ConfigurationDeviceRetrieved, which is re-raised from the facade's event of that name.
        /// </summary>
        public void ConfigurationDeviceRetrieve(Device device)
        {
            _hal.ConfigurationDeviceRetrieve(device);
        }

        public Form ConfigurationDeviceGetUi(Device device)
        {
            return _hal.ConfigurationDeviceGetUi(device);
        }

        /// <summary>
        /// The filename is passed unchanged. The matching FileDownloaded and FileUploaded events
        /// carry a filename back to subscribers through DeviceStringHandler.
        /// </summary>
        public void ConfigurationDeviceFileDownload(Device device, string filename)
        {
            _hal.ConfigurationDeviceFileDownload(device, filename);
        }

        public void ConfigurationDeviceFileUpload(Device device, string filename)
        {
            _hal.ConfigurationDeviceFileUpload(device, filename);
        }

        public void ConfigurationDeviceBulkRetrieve(Device device)
        {
            _hal.ConfigurationDeviceBulkRetrieve(device);
        }

        /// <summary>
        /// Returns the facade's boolean unchanged; this class does no check of configControl before
        /// passing it on.
        /// </summary>
        public bool ConfigurationDeviceBulkSaveState(Device device, UserControl configControl)
        {
            return _hal.ConfigurationDeviceBulkSaveState(device, configControl);
        }

        /// <summary>
        /// The device state is passed here as an XML string, while ConfigurationDeviceBulkGetUi
        /// below takes it as an untyped object. No conversion between the two happens in this
        /// class.
        /// </summary>
        public void ConfigurationDeviceBulkSet(Device device, string deviceStateXML)
        {
            _hal.ConfigurationDeviceBulkSet(device, deviceStateXML);
        }

        public UserControl ConfigurationDeviceBulkGetUi(Device device, object deviceState)
        {
            return _hal.ConfigurationDeviceBulkGetUi(device, deviceState);
        }
        #endregion Configuration Device

        #region Configuration Camera
        /// <summary>
        /// Camera retrieval pairs with ConfigurationCameraRetrieved, which is re-raised from the
        /// facade with the same camera argument.
        /// </summary>
        public void ConfigurationCameraRetrieve(Camera camera)
        {
            _hal.ConfigurationCameraRetrieve(camera);
        }

        public Form ConfigurationCameraGetUi(Camera camera)
        {
            return _hal.ConfigurationCameraGetUi(camera);
        }
        #endregion Configuration Camera

        #region Video
        /// <summary>
        /// Live and playback calls forward unchanged, except for four methods. PlaybackPlay(Video),
        /// PlaybackPlayWithSeek, PlaybackConvert and PlaybackResume each reset the video's speed
        /// index first.
        /// </summary>
        public void LiveVideoShow(Video video)
        {
            _hal.LiveVideoShow(video);
        }
        /// <summary>
        /// Takes a list, unlike the single-video methods around it, and passes that same list
        /// instance to the facade.
        /// </summary>
        public void DewarpLiveVideoShow(List<Video> video)
        {
            _hal.DewarpLiveVideoShow(video);
        }
        public void LiveVideoPause(Video video)
        {
            _hal.LiveVideoPause(video);
        }

        public void VideoClose(Video video)
        {
            _hal.VideoClose(video);
        }

        public void PlaybackSeek(Video video, DateTime time)
        {
            _hal.PlaybackSeek(video, time);
        }

        public void PlaybackFramePrevious(Video video)
        {
            _hal.PlaybackFramePrevious(video);
        }

        /// <summary>
        /// The speed is forwarded as received. Nothing here clamps it or updates
        /// PlaybackSpeedIndex, so the stored index may not match the speed actually requested.
        /// </summary>
        public void PlaybackRewind(Video video, float speed)
        {
            _hal.PlaybackRewind(video, speed);
        }

        public void PlaybackPlay(Video video)
        {
            // The device's default play-speed index is written onto the video before the facade
            // call, so the facade sees the default and any index left from earlier speed changes
            // is overwritten. Requires video.Camera.Device.Capabilities to be non-null, or this
            // line throws.
            video.PlaybackSpeedIndex = video.Camera.Device.Capabilities.PlaybackPlaySpeedsDefaultIndex;
            _hal.PlaybackPlay(video);
        }

        public void PlaybackPlayWithSeek(Video video)
        {
            // The same reset as PlaybackPlay, done before the seek-and-play call so that playback
            // after the seek starts at the default index.
            video.PlaybackSpeedIndex = video.Camera.Device.Capabilities.PlaybackPlaySpeedsDefaultIndex;
            _hal.PlaybackPlayWithSeek(video);
        }

        public void PlaybackConvert(Video video, DateTime time)
        {
            // Converting at a time also resets the index first, so the video leaves this call at
            // the device default speed index.
            video.PlaybackSpeedIndex = video.Camera.Device.Capabilities.PlaybackPlaySpeedsDefaultIndex;
            _hal.PlaybackConvert(video, time);
        }

        /// <summary>
        /// This overload leaves PlaybackSpeedIndex untouched, so the video's stored index may
        /// differ from the float speed passed here.
        /// </summary>
        public void PlaybackPlay(Video video, float speed)
        {
            _hal.PlaybackPlay(video, speed);
        }

        public void PlaybackResume(Video video)
        {
            // Resuming returns the video to the default index rather than keeping a speed chosen
            // before the pause.
            video.PlaybackSpeedIndex = video.Camera.Device.Capabilities.PlaybackPlaySpeedsDefaultIndex;
            _hal.PlaybackResume(video);
        }

        public void PlaybackPause(Video video)
        {
            _hal.PlaybackPause(video);
        }

        public void PlaybackFastForward(Video video, float speed)
        {
            _hal.PlaybackFastForward(video, speed);
        }

        public void PlaybackFrameNext(Video video)
        {
            _hal.PlaybackFrameNext(video);
        }

        /// <summary>
        /// The file path is passed unchanged; this class does no check of the path or its folder
        /// before recording starts.
        /// </summary>
        public void LocalRecordingStart(Video video, string filepath)
        {
            _hal.LocalRecordingStart(video, filepath);
        }

        public void LocalRecordingStop(Video video)
        {
            _hal.LocalRecordingStop(video);
        }

        /// <summary>
        /// Source and destination paths are forwarded in the order given; swapping them would
        /// reverse the export.
        /// </summary>
        public void LocalRecordingExport(Video video, string fromFilepath, string destinationFilepath)
        {
            _hal.LocalRecordingExport(video, fromFilepath, destinationFilepath);
        }

        /// <summary>
        /// Reads the video's current time through the facade. The GetDeviceDateTime overloads below
        /// read the device clock instead.
        /// </summary>
        public DateTime VideoGetTime(Video video)
        {
            return _hal.VideoGetTime(video);
        }
        #endregion Video

        /// <summary>
        /// Takes the video rather than the camera; both overloads forward to the facade's matching
        /// GetDeviceDateTime.
        /// </summary>
        public DateTime GetDeviceDateTime(Video video)
        {
            return _hal.GetDeviceDateTime(video);
        }
        /// <summary>
        /// Gets a devices clock (not the live video clock)
        /// </summary>
        /// <param name="camera">Camera</param>
        /// <returns>The clock of the device</returns>
        public DateTime GetDeviceDateTime(Camera camera)
        {
            return _hal.GetDeviceDateTime(camera);
        }

        #region Audio
        public void AudioInputEnable(Video video, bool isEnabled)
        {
            _hal.AudioInputEnable(video, isEnabled);
        }

        /// <summary>
        /// Per-video overload. The Device overload below serves the device-wide case described in
        /// its own summary.
        /// </summary>
        public void AudioOutputEnable(Video video, bool isEnabled)
        {
            _hal.AudioOutputEnable(video, isEnabled);
        }

        /// <summary>
        /// if device supports multiple video then we can not set
        /// the multiple video at time so use for only one video enable
        /// </summary>
        /// <param name="device">Device</param>
        /// <param name="isEnabled">bool</param>
        public void AudioOutputEnable(Device device, bool isEnabled)
        {
            _hal.AudioOutputEnable(device, isEnabled);
        }

        /// <summary>
        /// Forwards the byte array reference as received; this method makes no copy of the packets.
        /// </summary>
        public void AudioOutpuStream(Device device, byte[] packets)
        {
            _hal.AudioOutpuStream(device, packets);
        }
        #endregion Audio

        #region Bandwidth
        /// <summary>
        /// The related notification this class re-raises is BandwidthSelectedChanged, fed by the
        /// facade's BandwidthChanged event.
        /// </summary>
        public void BandwidthSetHigh(Video video)
        {
            _hal.BandwidthSetHigh(video);
        }

        public void BandwidthSetLow(Video video)
        {
            _hal.BandwidthSetLow(video);
        }
        #endregion Bandwidth

        #region Stream
        /// <summary>
        /// StreamSelectedChanged is the re-raised event tied to stream selection, so subscribers
        /// watch that event rather than a return value here.
        /// </summary>
        public void StreamSetPrimary(Video video)
        {
            _hal.StreamSetPrimary(video);
        }

        public void StreamSetAlternate(Video video)
        {
            _hal.StreamSetAlternate(video);
        }
        public void StreamTypeCodeSet(Video video)
        {
            _hal.StreamTypeCodeSet(video);
        }
        #endregion Stream

        #region Connection
        /// <summary>
        /// Tests in two stages and stops at the first failure. If the connection test fails, it
        /// throws with the resource message. If the credentials fail, it throws with the error text
        /// the facade supplied. Returning normally means both checks passed.
        /// </summary>
        public void ConnectionTestSync(Device device)
        {
            if (!_hal.TestConnectionSync(device))
                throw new Exception(Resources.CoordinatorHalConnectionTestFailedMessage);
            // The out argument is assigned by the callee, so after the call errorMessage holds the
            // facade's text; that text becomes the exception message on the next line.
            string errorMessage = string.Empty;
            if (!_hal.TestCredentialsSync(device, out errorMessage))
                throw new Exception(errorMessage);
        }

        /// <summary>
        /// Returns only the boolean. Use ConnectionTestSync when the failure reason is needed as an
        /// exception message.
        /// </summary>
        public bool TestCredentialsSync(Device device)
        {
            return _hal.TestCredentialsSync(device);
        }

        public bool TestConnectionSync(Device device)
        {
            return _hal.TestConnectionSync(device);
        }

        /// <summary>
        /// Synchronous connect and disconnect; the call returns when the facade's method returns,
        /// and the DeviceConnected and DeviceDisconnected events are re-raised from the facade
        /// separately.
        /// </summary>
        public void ConnectSync(Device device)
        {
            _hal.ConnectSync(device);
        }

        public void DisconnectSync(Device device)
        {
            _hal.DisconnectSync(device);
        }

        public void SyncDeviceLogin(Device device)
        {
            _hal.SyncDeviceLogin(device);
        }

        #endregion Connection

        #region Devices and Encoders
        public DeviceType[] SupportedDeviceTypes
        {
            get
            {
                // Copies the facade's array into a list, so the Remove calls below never touch the
                // facade's own array. Five device types are removed. List.Remove deletes only the
                // first occurrence, so a type listed twice would still appear once. A type that is
                // absent is skipped silently, without an error.
                var supportedDeviceTypeList = new List<DeviceType>(_hal.SupportedDeviceTypes);
                //Remove of unsupported device Type, added to be not displayed in add device page. 
                supportedDeviceTypeList.Remove(DeviceType.Sarix);
                supportedDeviceTypeList.Remove(DeviceType.SarixSe);
                supportedDeviceTypeList.Remove(DeviceType.HikVisionNvr);
                supportedDeviceTypeList.Remove(DeviceType.HikVisionDvs);
                supportedDeviceTypeList.Remove(DeviceType.NigeriaNvr);
                // Builds a new array on every read, so callers get their own copy and each read
                // repeats the filtering.
                return supportedDeviceTypeList.ToArray();
            }
        }

        public DeviceType[] SupportedEncoderTypes
        {
            get
            {
                // Copies with no filtering. The list exists only to produce a fresh array, so
                // callers cannot alter the facade's array through the result.
                var supportedDeviceTypeList = new List<DeviceType>(_hal.SupportedEncoderTypes);
                return supportedDeviceTypeList.ToArray();
            }
        }

        public DeviceType[] SupportedDeviceAndEncoderTypes
        {
            get
            {
                // Device types come first, followed by encoder types. A type present in both
                // sources appears twice. A type removed from SupportedDeviceTypes still appears
                // here if the encoder list contains it.
                var supportedDeviceTypeList = new List<DeviceType>();
                supportedDeviceTypeList.AddRange(SupportedDeviceTypes);
                supportedDeviceTypeList.AddRange(SupportedEncoderTypes);
                return supportedDeviceTypeList.ToArray();
            }
        }

        public VideoStreamingProtocol[] SupportedStreamingProtocols(DeviceType type)
        {
            return _hal.SupportedStreamingProtocols(type);
        }

        /// <summary>
        /// Returns the facade property's list as it is, with no copy made here, unlike the type
        /// arrays above.
        /// </summary>
        public List<NotificationType> SupportedVcaNotificationTypes()
        {
            return _hal.SupportedVcaNotificationTypes;
        }
        #endregion Devices

        #region Maintenance
        /// <summary>
        /// Reboot and factory reset are forwarded without any confirmation or state check in this
        /// class; any confirmation belongs to the caller.
        /// </summary>
        public void RebootDevice(Device device)
        {
            _hal.RebootDevice(device);
        }

        public void RestoreDeviceToFactoryDefaults(Device device)
        {
            _hal.RestoreDeviceToFactoryDefaults(device);
        }

        #region Export Snapshot
        /// <summary>
        /// The two estimates take the same range arguments through separate facade calls. Neither
        /// method here checks that startTime precedes endTime.
        /// </summary>
        public long ExportVideoEstimatedFileSize(Video video, DateTime startTime, DateTime endTime)
        {
            return _hal.ExportVideoEstimatedFileSize(video, startTime, endTime);
        }

        public long ExportVideoFutureEstimatedFileSize(Video video, DateTime startTime, DateTime endTime)
        {
            return _hal.ExportVideoFutureEstimatedFileSize(video, startTime, endTime);
        }

        /// <summary>
        /// Gets a snapshot of the video, or a black image when none is returned.
        /// </summary>
        /// <param name="video"></param>
        /// <returns></returns>
        public Bitmap ExportSnapshot(Video video)
        {
            // When the facade returns no image, a placeholder is made. The caller owns the
            // returned bitmap in either case and is responsible for disposing it.
            var bitmap = _hal.ExportSnapshot(video);
            if (bitmap == null)
            {
                // A new Bitmap starts fully transparent, so the fill below is what makes the 352
                // by 240 placeholder opaque black. The using block disposes only the Graphics, not
                // the bitmap being returned.
                bitmap = new Bitmap(352, 240);
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.FillRectangle(Brushes.Black, 0, 0, bitmap.Width, bitmap.Height);
                }
            }

            return bitmap;
        }

        /// <summary>
        /// Method triggers the camera main video player to capture the live snapshot of video.
        /// </summary>
        /// <param name="camera"></param>
        /// <returns></returns>
        public Image ExportSnapshotLive(Camera camera)
        {
            // A ref argument must be a variable, so the current local time is put in a local and
            // handed to the facade by reference.
            var time = DateTime.Now;
            var liveSnapshot = _hal.ExportSnapshotLive(camera,ref time);
            // Falls back to a snapshot from a matching live player. GetLiveImage itself falls back
            // to a black image, so this method returns an image even when both sources give
            // nothing.
            if (liveSnapshot==null)
                liveSnapshot = GetLiveImage(camera);
            return liveSnapshot;
        }
        /// <summary>
        /// Method Iterate over Coordinator viewer list to get the matching live camera
        /// and takes the snapshot from its video.
        /// </summary>
        /// <param name="camera"></param>
        /// <returns></returns>
        private Bitmap GetLiveImage(Camera camera)
        {
            Bitmap bitmap = null;
            // Scans the coordinator viewer's players in order and stops at the first match. The
            // result therefore depends on player order when several live players show the same
            // camera.
            foreach (var player in Builder.CoordinatorViewer.VideoPlayers)
            {
                // Both the device Id and the camera Id must match, so a camera with the same Id on
                // another device is not picked. Players that are not live are skipped even when
                // the camera matches.
                if (player.Video.Camera.Device.Id == camera.Device.Id &&
                    player.Video.Camera.Id == camera.Id && player.Video.IsLive)
                {
                    bitmap = _hal.ExportSnapshot(player.Video);
                    break;
                }
            }
                
            // Covers both cases: no matching live player was found, or the matching player's
            // export returned null. The result is the same 352 by 240 opaque black placeholder
            // that ExportSnapshot builds.
            if (bitmap == null)
            {
                bitmap = new Bitmap(352, 240);
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.FillRectangle(Brushes.Black, 0, 0, bitmap.Width, bitmap.Height);
                }
            }
            return bitmap;
        }
        #endregion Export Snapshot
        #endregion Maintenance

        #region IP Cameras
        /// <summary>
        /// Returns the facade's typed add form; the web-based variant below returns a plain Form
        /// instead.
        /// </summary>
        public FormCameraIpAdd CameraIpAddGetUiForm(Device device)
        {
            return _hal.CameraIpAddGetUiForm(device);
        }
        /// <summary>
        /// Should be use only for provision purpose
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public Form CameraIpAddGetWebUiForm(Device device)
        {
            return _hal.CameraIpAddGetWebUiForm(device);
        }
        /// <summary>
        /// Passes the caller's list instance to the facade; this class does not filter or copy
        /// newCameras.
        /// </summary>
        public void CameraIpAdd(Device device, List<Camera> newCameras)
        {
            _hal.CameraIpAdd(device, newCameras);
        }

        public void CameraIpDelete(Camera camera)
        {
            _hal.CameraIpDelete(camera);
        }

        public void CameraIpDeleteAll(Device device)
        {
            _hal.CameraIpDeleteAll(device);
        }

        /// <summary>
        /// Manufacturer and model string are forwarded unchanged; any case handling of cameraModel
        /// is left to the facade.
        /// </summary>
        public bool DeviceSupportsIpCameraModel(Device device, EquipmentManufacturer manufacturer, string cameraModel)
        {
            return _hal.DeviceSupportsIpCameraModel(device, manufacturer, cameraModel);
        }

        public string CameraDynamicChannelIndexString(Camera camera)
        {
            return _hal.CameraDynamicChannelIndexString(camera);
        }

        public List<EquipmentManufacturer> CameraIpGetManufacturers(Device device)
        {
            return _hal.CameraIpGetManufacturers(device);
        }
        #endregion IP Cameras

        #region Encoders
        /// <summary>
        /// Two overloads: one takes a filled-in form, and the other takes the encoder plus a list
        /// of camera numbers. Both forward to the facade's EncoderAdd.
        /// </summary>
        public void EncoderAdd(Device device, Form encoderAddForm)
        {
            _hal.EncoderAdd(device, encoderAddForm);
        }

        public void EncoderAdd(Device device, Encoder encoder, List<int> encoderCameraNumbers)
        {
            _hal.EncoderAdd(device, encoder, encoderCameraNumbers);
        }

        public void EncoderDelete(Encoder encoder)
        {
            _hal.EncoderDelete(encoder);
        }

        public FormEncoderAdd EncoderAddGetUiForm(Device device)
        {
            return _hal.EncoderAddGetUiForm(device);
        }

        public FormEncoderConfiguration ConfigurationEncoderGetUi(Encoder encoder)
        {
            // The as cast yields null instead of throwing when the facade's form is not a
            // FormEncoderConfiguration, so callers must check for null.
            return _hal.ConfigurationEncoderGetUi(encoder) as FormEncoderConfiguration;
        }

        public void ConfigurationEncoderSet(Device device, Form encoderForm)
        {
            _hal.ConfigurationEncoderSet(device, encoderForm);
        }
        #endregion Encoders

        #region Diagnostics

        /// <summary>
        /// Diagnostic results are surfaced through DiagnosticsRetrieved, which is re-raised from
        /// the facade with the device and diagnostics unchanged.
        /// </summary>
        public void DiagnosticsRetrieve(Device device)
        {
            _hal.DiagnosticsRetrieve(device);
        }

        public Form DeviceNetworkStatistics(Device device)
        {
            return _hal.DeviceNetworkStatistics(device);
        }
        #endregion Diagnostics

        #region Search
        /// <summary>
        /// Results, progress and aborts for this search are re-raised from the facade as
        /// SearchResultsRetrieved, SearchProgress and SearchAborted.
        /// </summary>
        public void Search(Device device, SearchRequest searchRequest)
        {
            _hal.Search(device, searchRequest);
        }

        /// <summary>
        /// The region of interest is passed as the caller's byte array; no copy or validation
        /// happens here.
        /// </summary>
        public FormRegionOfInterest SearchRegionOfInterestGetUi(Camera camera, Video video, byte[] regionOfInterest)
        {
            return _hal.SearchRegionOfInterestGetUi(camera, video, regionOfInterest);
        }

        public void SearchAbort(Device device)
        {
            _hal.SearchAbort(device);
        }

        /// <summary>
        /// Returns the facade's integer unchanged; this class gives the mode values no meaning of
        /// its own.
        /// </summary>
        public int DeviceCurrentStorageMode(Device device)
        {
            return _hal.DeviceCurrentStorageMode(device);
        }
        #endregion Search

        #region Search Analysis
        /// <summary>
        /// The return type is fully qualified with EvsaNia, which pins it to that namespace's
        /// DeviceCapabilities whatever else the using directives bring in.
        /// </summary>
        public EvsaNia.DeviceCapabilities GetDeviceCapabilities(DeviceType deviceType)
        {
            return _hal.GetDeviceCapabilities(deviceType);
        }

        public void UpdateDeviceAndCamerasCapabilities(Device device)
        {
            _hal.UpdateDeviceAndCamerasCapabilities(device);
        }    
        
        /// <summary>
        /// Returns the facade's boolean unchanged, unlike UpdateDeviceAndCamerasCapabilities above,
        /// which returns nothing.
        /// </summary>
        public bool UpdateDeviceCameras(Device device)
        {
            return _hal.UpdateDeviceCameras(device);
        }

        #region Disk Analysis
        /// <summary>
        /// Disk analysis results are re-raised as DiskAnalysisRetrieved. The results list can then
        /// be handed to DiskAnalysisGetUi below.
        /// </summary>
        public void DiskAnalysisRetrieve(Device device)
        {
            _hal.DiskAnalysisRetrieve(device);
        }

        public FormDiskAnalysis DiskAnalysisGetUi(Device device, List<SearchResult> results)
        {
            return _hal.DiskAnalysisGetUi(device, results);
        }
        #endregion Disk Analysis

        #region Camera Analysis
        /// <summary>
        /// Camera analysis results are re-raised as CameraAnalysisRetrieved. CameraAnalysisAbort
        /// below forwards the abort for the same camera.
        /// </summary>
        public void CameraAnalysisRetrieve(Camera camera, SearchRequest searchRequest)
        {
            _hal.CameraAnalysisRetrieve(camera, searchRequest);
        }

        public void CameraAnalysisAbort(Camera camera)
        {
            _hal.CameraAnalysisAbort(camera);
        }
        #endregion Camera Analysis
        #endregion Search Analysis

        #region Export

        /// <summary>
        /// Get the valid extensions for a specific device manufacture
        /// </summary>
        /// <param name="type">The device type.</param>
        /// <returns>A string array of file extensions.</returns>
        public string[] GetExportedVideoFileExtensionsForDeviceType(DeviceType type)
        {
            // Returns the facade's array as is, with no copy or filtering added in this class.
            return _hal.GetExportedVideoFileExtensionsForDeviceType(type);
        }

        #endregion Export

        #region Open Local Recording
        public Video PlaybackLocalFileOpen(string filePath)
        {
            // A null result and an empty array both throw an exception with the same resource
            // message, so callers cannot tell the two cases apart.
            var videos = _hal.PlaybackLocalFileOpen(filePath);
            if (videos == null)
                throw new Exception(Resources.CoordinatorHalPlaybackLocalFileOpenFailedMessage);

            if (videos != null && videos.Length == 0) //videos list is empty
                throw new Exception(Resources.CoordinatorHalPlaybackLocalFileOpenFailedMessage);

            // Only the first opened video is returned. If the file yields several, the rest are
            // not returned to the caller; for example, an array of three returns element 0.
            return videos[0];
        }

        #endregion Open Local Recording

        #region Notification
        /// <summary>
        /// Static, so every CoordinatorHal instance in the process shares one table. The key is a
        /// notification port and the value is the device type that first claimed it. At most one
        /// push-style device per port is started at a time.
        /// </summary>
        private static Dictionary<int, DeviceType> _notificationPorts = new Dictionary<int, DeviceType>();

        public void NotificationStart(List<Device> devices)
        {
            // Disconnected devices never enter this list, so the facade is started only for
            // connected devices.
            var toStart = new List<Device>();
            foreach (var device in devices)
            {
                if (device.IsConnected)
                {
                    // Polling devices bypass the port table entirely and are always added. Only
                    // push-style devices are checked for port uniqueness.
                    if (!device.Capabilities.RequiresNotificationPolling)
                    {
                        // A port already in the table, whether claimed earlier or by a device
                        // earlier in this same list, causes the device to be skipped. Example:
                        // devices A and B both push on port 5000 and C polls on port 5000. A is
                        // registered and started, B is skipped, and C is started without touching
                        // the table.
                        if (_notificationPorts.ContainsKey(device.NotificationPort)) continue;

                        _notificationPorts.Add(device.NotificationPort, device.Type);
                    }
                    toStart.Add(device);
                }
            }
            // One facade call covers the whole filtered list; an empty list is still passed
            // through.
            _hal.NotificationsStart(toStart);
        }

        public void NotificationStart(Device device)
        {
            //we only connect to a single port for like devices like dvtel, we track port uniqueness
            if (device.IsConnected && !device.Capabilities.RequiresNotificationPolling)
            {
                // Returns before the facade call when the port is already claimed, so a second
                // push-style device on that port is not started.
                if (_notificationPorts.ContainsKey(device.NotificationPort)) return;

                _notificationPorts.Add(device.NotificationPort, device.Type);
            }
            // Unlike the list overload, disconnected devices and polling devices both reach this
            // call. Only the port check above can stop it.
            _hal.NotificationsStart(device);
        }

        public void NotificationStop(List<Device> devices)
        {
            // The count check only skips the loop when the table is empty. Dictionary.Remove
            // returns false for a missing key without throwing, so devices that never claimed a
            // port are harmless here.
            if(_notificationPorts.Count>0){
                foreach (var device in devices)
                    _notificationPorts.Remove(device.NotificationPort);
            }
            _hal.NotificationsStop(devices);
        }

        public void NotificationStop(Device device)
        {
            // Removes the entry for this device's port whatever device type claimed it, then stops
            // notifications for the device through the facade.
            _notificationPorts.Remove(device.NotificationPort);
            _hal.NotificationsStop(device);
        }
        #endregion Notification

        #region Panoramic
        /// <summary>
        /// Panoramic, multi-image and thermal cameras each have their own delete call on the
        /// facade, chosen by the parameter type.
        /// </summary>
        public void CameraPanoramicDelete(CameraPanoramic panoramicCamera)
        {
            _hal.CameraPanoramicDelete(panoramicCamera);
        }

        public void CameraMultiImageDelete(CameraMultiViewer multiImageCamera)
        {
            _hal.CameraMultiImageDelete(multiImageCamera);
        }

        public void CameraThermalDelete(CameraThermal thermalCamera)
        {
            _hal.CameraThermalDelete(thermalCamera);
        }

        /// <summary>
        /// Declared virtual, so a subclass may replace how the panoramic form is obtained or
        /// applied. The base versions forward to the facade.
        /// </summary>
        public virtual FormCameraPanoramicConfiguration CameraPanoramicConfigurationGetUiForm(CameraPanoramic panoramicCamera)
        {
            return _hal.CameraPanoramicConfigurationGetUiForm(panoramicCamera);
        }

        public virtual void CameraPanoramicConfigurationSet(CameraPanoramic panoramicCamera)
        {
            _hal.CameraPanoramicConfigurationSet(panoramicCamera);
        }

        public bool IsPanoramicAsDeviceHasFisheyeView(Device device)
        {
            return _hal.IsPanoramicAsDeviceHasFisheyeView(device);
        }
        #endregion Panoramic

        #region PTZ
        /// <summary>
        /// Preset, pan, tilt, zoom, iris and focus calls forward their integer index or speed
        /// unchanged. Only the two Ptz overloads below reshape their input.
        /// </summary>
        public void PtzPresetSet(Video video, int presetIndex)
        {
            _hal.PtzPresetSet(video, presetIndex);
        }

        public void PtzPresetGoto(Video video, int presetIndex)
        {
            _hal.PtzPresetGoto(video, presetIndex);
        }

        public void PtzPanLeft(Video video, int speed)
        {
            _hal.PtzPanLeft(video, speed);
        }

        public void PtzPanRight(Video video, int speed)
        {
            _hal.PtzPanRight(video, speed);
        }

        public void PtzTiltUp(Video video, int speed)
        {
            _hal.PtzTiltUp(video, speed);
        }

        public void PtzTiltDown(Video video, int speed)
        {
            _hal.PtzTiltDown(video, speed);
        }

        public void Ptz(Video video, double panSpeed, double tiltSpeed, double zoomSpeed)
        {
            // Casting a double to int truncates toward zero, so 2.9 becomes 2 and -2.9 becomes -2.
            int pan = (int) panSpeed;
            int tilt = (int) tiltSpeed;
            int zoom = (int) zoomSpeed;

            // Applies only to non-IP cameras whose device model starts with the resource prefix,
            // compared case-insensitively under the invariant culture. A null Model throws here.
            if (((!video.Camera.IsIpCamera) && (video.Camera.Device.Model.StartsWith(Resources.SarixName, StringComparison.InvariantCultureIgnoreCase))))
            {
                // Keeps just the larger axis, comparing the original doubles rather than the
                // truncated ints, and ties keep pan. With pan -3.0 and tilt 5.0, pan becomes 0 and
                // tilt stays 5. With pan 0.4 and tilt 0.3, tilt becomes 0 and pan truncates to 0,
                // so both axes send zero.
                if (Math.Abs(panSpeed) >= Math.Abs(tiltSpeed))
                    tilt = 0;
                else
                    pan = 0;
            }
                    
            _hal.Ptz(video, pan, tilt, zoom);
        }

        /// <summary>
        /// Same truncation and single-axis rule as the overload above. The timestamp is forwarded
        /// unchanged alongside the speeds.
        /// </summary>
        public void Ptz(Video video, double panSpeed, double tiltSpeed, double zoomSpeed, DateTime dateTimeStamp)
        {
            int pan = (int) panSpeed;
            int tilt = (int) tiltSpeed;
            int zoom = (int) zoomSpeed;

            if (((!video.Camera.IsIpCamera) && (video.Camera.Device.Model.StartsWith(Resources.SarixName, StringComparison.InvariantCultureIgnoreCase))))
            {
                if (Math.Abs(panSpeed) >= Math.Abs(tiltSpeed))
                    tilt = 0;
                else
                    pan = 0;
            }

            _hal.Ptz(video, pan, tilt, zoom, dateTimeStamp);
        }

        public void PtzZoomIn(Video video, int speed)
        {
            _hal.PtzZoomIn(video, speed);
        }

        public void PtzZoomOut(Video video, int speed)
        {
            _hal.PtzZoomOut(video, speed);
        }

        public void PtzIrisEnlarge(Video video, int speed)
        {
            _hal.PtzIrisEnlarge(video, speed);
        }

        public void PtzIrisShrink(Video video, int speed)
        {
            _hal.PtzIrisShrink(video, speed);
        }

        public void PtzFocusNear(Video video, int speed)
        {
            _hal.PtzFocusNear(video, speed);
        }

        public void PtzFocusFar(Video video, int speed)
        {
            _hal.PtzFocusFar(video, speed);
        }

        /// <summary>
        /// Forwards to the facade's PtzAutofocus; the public name here differs from the facade's.
        /// </summary>
        public void PtzFocusAuto(Video video)
        {
            _hal.PtzAutofocus(video);
        }

        public void PtzStop(Video video)
        {
            _hal.PtzStop(video);
        }

        /// <summary>
        /// Timestamped stop, matching the timestamped Ptz overload; the stamp is forwarded
        /// unchanged.
        /// </summary>
        public void PtzStop(Video video, DateTime dateTimeStamp)
        {
            _hal.PtzStop(video, dateTimeStamp);
        }

        /// <summary>
        /// Tour number is forwarded as given; goto, record-start and record-stop all take the same
        /// tour index.
        /// </summary>
        public void PtzTourGoto(Video video, int tour)
        {
            _hal.PtzTourGoto(video, tour);
        }

        public void PtzTourRecordStart(Video video, int tour)
        {
            _hal.PtzTourRecordStart(video, tour);
        }

        public void PtzTourRecordStop(Video video, int tour)
        {
            _hal.PtzTourRecordStop(video, tour);
        }
        #endregion PTZ

        public void PosModeSet(Video video, PosMode mode)
        {
            _hal.PosModeSet(video, mode);
        }

        #region Event Subscriptions
        #region Exception
        public delegate void ExceptionHandler(Exception ex);
        /// <summary>
        /// The event shares its name with System.Exception. In expressions inside this class the
        /// bare name means the event, while in type positions such as parameter types or new
        /// Exception it still means System.Exception.
        /// </summary>
        public event ExceptionHandler Exception;

        protected void FireException(Exception ex)
        {
            if (Exception == null)
                return;

            Exception(ex);
        }
        #endregion Exception

        #region Device Connecting
        /// <summary>
        /// Every handler receives the same CancelEventArgs object. A handler that sets Cancel makes
        /// the change visible to the facade once the raise returns, and a later handler can set it
        /// back.
        /// </summary>
        public delegate void DeviceConnectingHandler(Device device, ConnectionType connectionType, CancelEventArgs e);
        public event DeviceConnectingHandler DeviceConnecting;

        void FireDeviceConnecting(Device device, ConnectionType connectionType, CancelEventArgs e)
        {
            if (DeviceConnecting == null)
                return;

            DeviceConnecting(device, connectionType, e);
        }
        #endregion Device Connecting

        #region Device Connected
        public delegate void DeviceConnectedHandler(Device device, ConnectionType connectionType);
        public event DeviceConnectedHandler DeviceConnected;

        protected void FireDeviceConnected(Device device, ConnectionType connectionType)
        {
            if (DeviceConnected == null)
                return;

            DeviceConnected(device, connectionType);
        }
        #endregion Device Connected

        #region Device Disconnected
        public delegate void DeviceDisconnectedHandler(Device device, ConnectionType connectionType);
        public event DeviceDisconnectedHandler DeviceDisconnected;

        protected void FireDeviceDisconnected(Device device, ConnectionType connectionType)
        {
            if (DeviceDisconnected == null)
                return;

            DeviceDisconnected(device, connectionType);
        }
        #endregion Device Disconnected

        #region Video Opening
        /// <summary>
        /// Works like DeviceConnecting. The shared CancelEventArgs lets any subscriber mark the
        /// opening as cancelled for the facade to read after the raise.
        /// </summary>
        public delegate void VideoOpeningHandler(Video video, ConnectionType connectionType, CancelEventArgs e);
        public event VideoOpeningHandler VideoOpening;

        protected void FireVideoOpening(Video video, ConnectionType connectionType, CancelEventArgs e)
        {
            if (VideoOpening == null)
                return;

            VideoOpening(video, connectionType, e);
        }
        #endregion Video Opening

        #region Video Opened
        public delegate void VideoOpenedHandler(Video video, ConnectionType connectionType);
        public event VideoOpenedHandler VideoOpened;

        protected void FireVideoOpened(Video video, ConnectionType connectionType)
        {
            if (VideoOpened == null)
                return;

            VideoOpened(video, connectionType);
        }
        #endregion Video Opened

        #region Video Closed
        public delegate void VideoClosedHandler(Video Video, ConnectionType connectionType);
        public event VideoClosedHandler VideoClosed;

        protected void FireVideoClosed(Video video, ConnectionType connectionType)
        {
            if (VideoClosed == null)
                return;

            VideoClosed(video, connectionType);
        }
        #endregion Video Closed

        #region Configuration Device
        /// <summary>
        /// Shared by five device events, so one handler method can subscribe to any of them.
        /// </summary>
        public delegate void DeviceHandler(Device device);

        public event DeviceHandler ConfigurationDeviceRetrieved;

        protected void FireConfigurationDeviceRetrieved(Device device)
        {
            if (ConfigurationDeviceRetrieved == null)
                return;

            ConfigurationDeviceRetrieved(device);
        }

        public event DeviceHandler ConfigurationDeviceBulkRetrieved;

        protected void FireConfigurationDeviceBulkRetrieved(Device device)
        {
            if (ConfigurationDeviceBulkRetrieved == null)
                return;

            ConfigurationDeviceBulkRetrieved(device);
        }
        /// <summary>
        /// The string parameter is named text, but both file events pass a filename through it.
        /// </summary>
        public delegate void DeviceStringHandler(Device device, string text);
        public event DeviceStringHandler ConfigurationDeviceFileDownloaded;

        protected void FireConfigurationDeviceFileDownloaded(Device device, string filename)
        {
            if (ConfigurationDeviceFileDownloaded == null)
                return;

            ConfigurationDeviceFileDownloaded(device, filename);
        }

        public event DeviceStringHandler ConfigurationDeviceFileUploaded;

        protected void FireConfigurationDeviceFileUploaded(Device device, string filename)
        {
            if (ConfigurationDeviceFileUploaded == null)
                return;

            ConfigurationDeviceFileUploaded(device, filename);
        }

        public event DeviceHandler ConfigurationDeviceChanging;

        protected void FireConfigurationDeviceChanging(Device device)
        {
            if (ConfigurationDeviceChanging == null)
                return;

            ConfigurationDeviceChanging(device);
        }

        public event DeviceHandler ConfigurationDeviceChanged;

        protected void FireConfigurationDeviceChanged(Device device)
        {
            if (ConfigurationDeviceChanged == null)
                return;

            ConfigurationDeviceChanged(device);
        }

        public event DeviceHandler ProvisionDeviceChanged;

        protected void FireProvisionDeviceChanged(Device device)
        {
            if (ProvisionDeviceChanged == null)
                return;

            ProvisionDeviceChanged(device);
        }
        #endregion Configuration Device

        #region Configuration Camera
        /// <summary>
        /// Shared by the three camera configuration events: retrieved, changing and changed.
        /// </summary>
        public delegate void CameraHandler(Camera camera);

        public event CameraHandler ConfigurationCameraRetrieved;

        protected void FireConfigurationCameraRetrieved(Camera camera)
        {
            if (ConfigurationCameraRetrieved == null)
                return;

            ConfigurationCameraRetrieved(camera);
        }

        public event CameraHandler ConfigurationCameraChanging;

        protected void FireConfigurationCameraChanging(Camera camera)
        {
            if (ConfigurationCameraChanging == null)
                return;

            ConfigurationCameraChanging(camera);
        }

        public event CameraHandler ConfigurationCameraChanged;

        protected void FireConfigurationCameraChanged(Camera camera)
        {
            if (ConfigurationCameraChanged == null)
                return;

            ConfigurationCameraChanged(camera);
        }
        #endregion Configuration Camera

        #region Video State
        /// <summary>
        /// Used only by VideoStateChanged here. StreamSelectedChanged and BandwidthSelectedChanged
        /// declare their own delegates with the same single Video parameter.
        /// </summary>
        public delegate void VideoHandler(Video video);

        public event VideoHandler VideoStateChanged;

        protected void FireVideoStateChanged(Video video)
        {
            if (VideoStateChanged == null)
                return;

            VideoStateChanged(video);
        }
        #endregion Video State

        #region Video Time
        /// <summary>
        /// The time arrives as its own argument, so handlers get the value the facade reported with
        /// the event.
        /// </summary>
        public delegate void VideoTimeHandler(Video video, DateTime time);

        public event VideoTimeHandler VideoTimeChanged;

        private void FireVideoTimeChanged(Video video, DateTime time)
        {
            if (VideoTimeChanged == null)
                return;

            VideoTimeChanged(video, time);
        }
        #endregion Video Time

        #region Video Indicator
        public delegate void VideoIndicatorHandler(Video video, VideoIndicator videoIndicators);
        public event VideoIndicatorHandler VideoIndicatorChanged;
        private void FireVideoIndicatorChanged(Video video, VideoIndicator videoIndicators)
        {
            if (VideoIndicatorChanged == null)
                return;

            VideoIndicatorChanged(video, videoIndicators);
        }
        #endregion Video Indicator

        #region Diagnostics
        /// <summary>
        /// Handlers receive the device together with its diagnostics object as raised by the
        /// facade.
        /// </summary>
        public delegate void DiagnosticsHandler(Device device, DeviceDiagnostics diagnostics);
        public event DiagnosticsHandler DiagnosticsRetrieved;

        protected void FireDiagnosticsRetrieved(Device device, DeviceDiagnostics diagnostics)
        {
            if (DiagnosticsRetrieved == null)
                return;

            DiagnosticsRetrieved(device, diagnostics);
        }
        #endregion Diagnostics

        #region Search
        /// <summary>
        /// SearchResultsHandler and DiskAnalysisResultsHandler have identical signatures but are
        /// distinct delegate types. A method fits both, but an instance of one cannot be assigned
        /// to an event of the other. The same holds for the two camera analysis delegates.
        /// </summary>
        public delegate void SearchResultsHandler(Device device, List<SearchResult> results);
        public delegate void DiskAnalysisResultsHandler(Device device, List<SearchResult> results);
        public delegate void CameraAnalysisResultsHandler(Camera camera, List<SearchResult> results);
        public delegate void MultiTimelineCameraAnalysisResultsHandler(Camera camera, List<SearchResult> results);
        /// <summary>
        /// Declared in the search region but used for CommandCompleted, the device-level
        /// counterpart of the video command events below.
        /// </summary>
        public delegate void CommandHandler(Device device, Command command);

        public event DiskAnalysisResultsHandler DiskAnalysisRetrieved;
        public event CameraAnalysisResultsHandler CameraAnalysisRetrieved;
        public event MultiTimelineCameraAnalysisResultsHandler MultiTimelineCameraAnalysisRetrieved;
        public event SearchResultsHandler SearchResultsRetrieved;
        public event CommandHandler CommandCompleted;

        protected void FireDiskAnalysisRetrieved(Device device, List<SearchResult> results)
        {
            if (DiskAnalysisRetrieved == null)
                return;

            DiskAnalysisRetrieved(device, results);
        }

        protected void FireCameraAnalysisRetrieved(Camera camera, List<SearchResult> results)
        {
            if (CameraAnalysisRetrieved == null)
                return;

            CameraAnalysisRetrieved(camera, results);
        }

        protected void FireMultiTimelineCameraAnalysisRetrieved(Camera camera, List<SearchResult> results)
        {
            if (MultiTimelineCameraAnalysisRetrieved == null)
                return;

            MultiTimelineCameraAnalysisRetrieved(camera, results);
        }

        protected void FireSearchResultsRetrieved(Device device, List<SearchResult> results)
        {
            if (SearchResultsRetrieved == null)
                return;

            SearchResultsRetrieved(device, results);
        }
        private void FireCommandCompleted(Device device, Command command)
        {
            if (CommandCompleted == null)
                return;

            CommandCompleted(device, command);
        }
        #endregion Search

        #region Command
        /// <summary>
        /// Pairs with CommandVideoFailedHandler. Failures reach subscribers only after
        /// Hal_CommandVideoFailed has logged them.
        /// </summary>
        public delegate void CommandVideoCompletedHandler(Video video, Command commanType);
        public delegate void CommandVideoFailedHandler(Video video, Command commandType, string errorMessage);

        public event CommandVideoCompletedHandler CommandVideoCompleted;
        public event CommandVideoFailedHandler CommandVideoFailed;

        private void FireCommandVideoCompleted(Video video, Command commandType)
        {
            if (CommandVideoCompleted == null)
                return;

            CommandVideoCompleted(video, commandType);
        }

        private void FireCommandVideoFailed(Video video, Command commandType, string errorMessage)
        {
            if (CommandVideoFailed == null)
                return;

            CommandVideoFailed(video, commandType, errorMessage);
        }

        #endregion Command

        #region Search Progress
        /// <summary>
        /// The percentage is passed through unchanged; this class enforces no 0 to 100 range.
        /// </summary>
        public delegate void SearchProgressHandler(Device device, int percentComplete);

        public event SearchProgressHandler SearchProgress;

        private void FireSearchProgress(Device device, int percentComplete)
        {
            if (SearchProgress == null)
                return;

            SearchProgress(device, percentComplete);
        }
        #endregion Search Progress

        #region Search Aborted
        /// <summary>
        /// Handlers get the request that was aborted, so they can match it to a search they
        /// started.
        /// </summary>
        public delegate void SearchAbortedHandler(Device device, SearchRequest searchRequest);

        public event SearchAbortedHandler SearchAborted;

        private void FireSearchAborted(Device device, SearchRequest searchRequest)
        {
            if (SearchAborted == null)
                return;

            SearchAborted(device, searchRequest);
        }
        #endregion Search Aborted

        #region PosTextChanged
        /// <summary>
        /// Carries POS text for a video; PosModeSet above forwards the mode for the same video.
        /// </summary>
        public delegate void PosTextChangedHandler(Video video, string text);

        public event PosTextChangedHandler PosTextChanged;

        private void FirePosTextChanged(Video video, string text)
        {
            if (PosTextChanged == null)
                return;

            PosTextChanged(video, text);
        }
        #endregion PosTextChanged

        #region NotificationReceived
        /// <summary>
        /// Every notification the facade reports reaches this single event.
        /// IsAccessControlNotification and IsIntrusionPanelNotification below can classify its
        /// NotificationType.
        /// </summary>
        public delegate void NotificationReceivedHandler(Notification notification);

        public event NotificationReceivedHandler NotificationReceived;

        private void FireNotificationReceived(Notification notification)
        {
            if (NotificationReceived == null)
                return;

            NotificationReceived(notification);
        }
        #endregion NotificationReceived

        #region StreamSelectedChanged
        public delegate void StreamSelectedChangedHandler(Video video);

        public event StreamSelectedChangedHandler StreamSelectedChanged;

        private void FireStreamSelectedChanged(Video video)
        {
            if (StreamSelectedChanged == null)
                return;

            StreamSelectedChanged(video);
        }
        #endregion StreamSelectedChanged

        #region BandwidthStateChanged
        /// <summary>
        /// Fed by the facade's BandwidthChanged through FireBandwidthStateChanged, so three
        /// different names refer to one flow.
        /// </summary>
        public delegate void BandwidthSelectedChangedHandler(Video video);

        public event BandwidthSelectedChangedHandler BandwidthSelectedChanged;

        private void FireBandwidthStateChanged(Video video)
        {
            if (BandwidthSelectedChanged == null)
                return;

            BandwidthSelectedChanged(video);
        }
        #endregion BandwidthStateChanged

        #region WatermarkInfoReceived
        /// <summary>
        /// Watermark info arrives paired with the video it was reported for.
        /// </summary>
        public delegate void WatermarkInfoHandler(Video video, WatermarkInfo watermarkInfo);
        public event WatermarkInfoHandler WatermarkInfoReceived;

        private void FireWatermarkInfoReceived(Video video, WatermarkInfo watermarkInfo)
        {
            if (WatermarkInfoReceived == null)
                return;

            WatermarkInfoReceived(video, watermarkInfo);
        }

        #endregion WatermarkInfoReceived

        #region Audio Output
        /// <summary>
        /// Re-raised from the facade's AudioOutputEnabled event with the device and status
        /// unchanged.
        /// </summary>
        public delegate void AudioOutputEnableHandler(Device device, bool status);
        public event AudioOutputEnableHandler AudioOutputEnabled;

        void FireAudioOutputEnabled(Device device,bool status)
        {
            if (AudioOutputEnabled == null) return;
                AudioOutputEnabled(device,status);
        }

        #endregion Audio Output

        #endregion Event Subscriptions

        #region Digital Output
        /// <summary>
        /// reference to hal method to use it view project.
        /// </summary>
        /// <param name="device"></param>
        /// <param name="output"></param>
        public void TriggerDigitalOutput(Device device, DigitalOutput output)
        {
            // Forwards to the facade's TriggerAlarmOutput; the public name here differs from the
            // facade's.
            _hal.TriggerAlarmOutput(device, output);
        }

        ///<summary>
        /// Refresh the newly added IO ports using the provided device. 
        ///</summary>
        /// <param name="device"></param>
        public void UpdateDigitalAlarmIO(Device device)
        {
            _hal.UpdateDigitalAlarmIO(device);
        }
        #endregion Digital Output

        #region Video Analytics
        /// <summary>
        /// The setter takes one rule and a show flag. The getter below calls the facade's
        /// differently named GetDisplayAnalyticRules.
        /// </summary>
        public void SetDisplayVideoAnalyticsRules(Video video, AnalyticsDisplayRule rule, bool show)
        {
            _hal.SetDisplayVideoAnalyticsRules(video, rule, show);
        }

        public AnalyticsDisplayRule GetDisplayVideoAnalyticsRules(Video video)
        {
            return _hal.GetDisplayAnalyticRules(video);
        }
        #endregion Video Analytics

        #region Language Support
        /// <summary>
        /// if you pass empty or null then default language will be stored in HAL
        /// for respective device type.
        /// </summary>
        /// <param name="language"></param>
        public void SetLanguage(string language)
        {
            _hal.SetLanguage(language);
        }
        #endregion Language Support

        #region People Counting
        /// <summary>
        /// Reset, overlay toggle and overlay query all act on the same video; the statistics form
        /// below takes the camera instead.
        /// </summary>
        public void ObjectCountingReset(Video video)
        {
            _hal.ObjectCountingReset(video);
        }

        public Form ObjectCountingStatisticsGetUiForm(Camera camera)
        {
            return _hal.ObjectCountingStatisticsGetUiForm(camera);
        }

        public void ObjectCountingOverylayChange(Video video)
        {
            _hal.ObjectCountingOverylayChange(video);
        }
        public bool IsObjectCountingOverlayEnable(Video video)
        {
            return _hal.IsObjectCountingOverlayEnable(video);
        }

        #endregion People Counting

        #region VCA Statistics
        /// <summary>
        /// Each VCA statistics method returns the facade's form for the camera, with no null check
        /// added here.
        /// </summary>
        public Form HeatMapStatisticsGetUiForm(Camera camera)
        {
            return _hal.HeatMapStatisticsGetUiForm(camera);
        }
        public Form IntersectionAnalysisGetUiForm(Camera camera)
        {
            return _hal.IntersectionAnalysisGetUiForm(camera);
        }
        public Form QueueManagementStatisticsGetUiForm(Camera camera)
        {
            return _hal.QueueManagementStatisticsGetUiForm(camera);
        }

        #endregion VCA Statistics

        #region Thumbnail
        /// <summary>
        /// Returns the facade's image as is; unlike ExportSnapshot, no black fallback is made here.
        /// </summary>
        public Image GetThumbnailAtTime(Camera camera, DateTime dateTime)
        {
            return _hal.GetThumbnailAtTime(camera, dateTime);
        }
        #endregion Thumbnail

        #region HTTPS enable/disable
        public void DeviceSetHttps(Device device)
        {
            _hal.DeviceSetHttps(device);
        }

        /// <summary>
        /// Returns nothing, so this class passes no HTTPS state back to its caller directly.
        /// </summary>
        public void DeviceGetHttps(Device device)
        {
            _hal.DeviceGetHttps(device);
        }
        #endregion HTTPS enable/disable

        #region HardWare Accelerate decode
        public void HardDecodeEnable(bool enable)
        {
            // Takes no device or video, so the setting goes to the facade as a whole.
            _hal.HardDecodeEnable(enable);
        }
        #endregion

        #region Access Control

        public bool IsAccessControlNotification(NotificationType type)
        {
            // The && binds tighter than ||, so this reads as an inclusive range or one extra
            // value. The range depends on NotificationType's declared numeric order, and
            // reordering that enum changes which types count as access control.
            if (type >= NotificationType.AuthenticationFailed && type <= NotificationType.ReaderTampered ||
                type == NotificationType.CardAuthenticationFailed) return true;
            return false;
        }
        public bool IsIntrusionPanelNotification(NotificationType type)
        {
            // An inclusive range over NotificationType's numeric order. Any value declared between
            // the two bounds is treated as an intrusion panel notification.
            if (type >= NotificationType.BoardCommunicationLost && type <= NotificationType.OutputOverload) return true;
            return false;
        }
        #endregion

        #region Video Synchronization
        /// <summary>
        /// The sync group number is forwarded as given; this class keeps no record of group
        /// membership.
        /// </summary>
        public void VideoToSyncgroup(Video video, int syncgroup)
        {
            _hal.VideoToSyncgroup(video, syncgroup);
        }
        #endregion
        #region SceneView
        /// <summary>
        /// The decoder scene methods forward to facade methods with different names, such as
        /// SceneViewActivate and SceneViewTitleUpdate.
        /// </summary>
        public void DecoderSceneActivate(Decoder decoder, SceneView view)
        {
            _hal.SceneViewActivate(decoder, view);
        }

        public void DecoderSceneDelete(Decoder decoder, SceneView view)
        {
            _hal.SceneViewDelete(decoder, view);
        }

        public void DecoderSceneTitleEdited(Decoder decoder, SceneView view)
        {
            _hal.SceneViewTitleUpdate(decoder, view);
        }

        /// <summary>
        /// Returns a single SceneView from the facade's SceneViewGetActive.
        /// </summary>
        public SceneView ActiveSceneViewsGet(Decoder decoder)
        {
            return _hal.SceneViewGetActive(decoder);
        }

        public void SceneViewAdd(Decoder decoder, SceneView view)
        {
            _hal.SceneViewAdd(decoder, view);
        }

        public void SceneViewUpdate(Decoder decoder, SceneView view)
        {
            _hal.SceneViewUpdate(decoder, view);
        }

        /// <summary>
        /// Returns the facade's integer index. CameraDynamicChannelIndexString above returns a
        /// string form through a separate call.
        /// </summary>
        public int DeviceChannelIndexGet(Camera camera)
        {
            return _hal.DeviceChannelIndexGet(camera);
        }

        /// <summary>
        /// Declared before its delegate type. C# member order does not matter, so DecoderHandler
        /// below still applies.
        /// </summary>
        public event DecoderHandler ConfigurationDecoderRetrieved;

        public delegate void DecoderHandler(Decoder device);

        protected void FireConfigurationDecoderRetrieved(Decoder device)
        {
            if (ConfigurationDecoderRetrieved == null)
                return;

            ConfigurationDecoderRetrieved(device);
        }

        public event DecoderHandler ConfigurationDecoderChanged;

        protected void FireConfigurationDecoderChanged(Decoder device)
        {
            if (ConfigurationDecoderChanged == null)
                return;

            ConfigurationDecoderChanged(device);
        }


        #endregion SceneView

        #region LoadCameraModelCapabilities  
        /// <summary>
        /// Loads the capabilities file for the given camera.
        /// </summary>
        /// <param name="camera">The camera</param>
        public void LoadCameraModelCapabilities(Camera camera)
        {
            _hal.LoadCameraModelCapabilities(camera);
        }
        #endregion LoadCameraModelCapabilities    

        #region ANPR Plate List
        /// <summary>
        /// Load and Import exist for device and camera scope. Each returns the facade's boolean
        /// unchanged, and this class does not check filePath.
        /// </summary>
        public bool LoadDeviceAnprPlateList(Device device,string filePath)
        {
           return _hal.LoadDeviceAnprPlateList(device,filePath);
        }
        public bool LoadCameraAnprPlateList(Camera camera, string filePath)
        {
           return _hal.LoadCameraAnprPlateList(camera,filePath);
        }
        public bool ImportDeviceAnprPlateList(Device device, string filePath)
        {
            return _hal.ImportDeviceAnprPlateList(device, filePath);
        }
        public bool ImportCameraAnprPlateList(Camera camera, string filePath)
        {
            return _hal.ImportCameraAnprPlateList(camera, filePath);
        }
        #endregion ANPR Plate List    

        #region Face Dection
        public FacePictureLibrary DeviceFacePictureLibrary(Device device)
        {
            return _hal.DeviceFacePictureLibraryRetrieve(device);
        }
        public FDSearchResult DeviceFacePicture(Device device, string fdID)
        {
            return _hal.DeviceFacePictureRetrieve(device, fdID);
        }
        /// <summary>
        /// When faceLibType is omitted, the default string is forwarded. The returned string is
        /// whatever the facade gives back for the new library.
        /// </summary>
        public string AddFaceLibraryFromDialog(Device device, string libraryName, string faceLibType = "blackList")
        {
            return _hal.DeviceFacePictureLibraryAdd(device, libraryName, faceLibType);
        }
        public bool UpdateFaceLibraryFromDialog(Device device, string fdId, string libraryName, string faceLibType = "blackList")
        {
            return _hal.DeviceFacePictureLibraryUpdate(device, fdId, libraryName, faceLibType);
        }

        
        public bool DeleteFaceLibraryFromDialog(Device device, string fdID)
        {
            return _hal.DeviceFacePictureLibraryDelete(device, fdID);
        }
        /// <summary>
        /// The optional person fields default to empty strings. All nine arguments are forwarded in
        /// the same order, so the facade never receives null for an omitted field.
        /// </summary>
        public bool AddFacePicture(Device device, string fdID, byte[] imageData, string personName, string contactInfo = "",
           string birthDate = "", string gender = "", string idType = "", string idNumber = "")
        {
            return _hal.DeviceFacePictureAdd(device, fdID, imageData, personName, contactInfo, birthDate, gender, idType, idNumber);
        }
        /// <summary>
        /// Same defaults and argument order as AddFacePicture, with pID naming the picture to
        /// update.
        /// </summary>
        public bool UpdateFacePicture(Device device, string fdID, string pID, byte[] imageData, string personName, string contactInfo = "",
           string birthDate = "", string gender = "", string idType = "", string idNumber = "")
        {
            return _hal.DeviceFacePictureUpdate(device, fdID, pID, imageData, personName, contactInfo, birthDate, gender, idType, idNumber);
        }
        
        public bool DeleteFacePicture(Device device, string fdID, string pID)
        {
            return _hal.DeviceFacePictureDelete(device, fdID, pID);
        }
        public Image DownloadPictureFromDevice(Device device, string pictureUrl)
        {
            return _hal.DownloadPictureFromDevice(device, pictureUrl);
        }
        /// <summary>
        /// When matchLevel is omitted, the default string is forwarded. The time range is passed
        /// without any check that startTime precedes endTime.
        /// </summary>
        public FCSearchResult DeviceFaceCaptureSearch(Device device, DateTime startTime, DateTime endTime, string matchLevel = "matched")
        {
            return _hal.DeviceFaceCaptureSearch(device, startTime, endTime, matchLevel);
        }
        #endregion Face Dection

        #region Thermal 
        public bool IsThermalStream(Camera camera)
        {
            return _hal.IsThermalStream(camera);
        }

        #endregion
        #region Video Enhancement
        /// <summary>
        /// Get and set pair up around the Transcode object; the set returns the facade's boolean
        /// unchanged.
        /// </summary>
        public Transcode GetLiveMultiStreamTranscoding(Camera camera)
        {
            return _hal.GetLiveMultiStreamTranscoding(camera);
        }
        public bool SetLiveMultiStreamTranscoding(Camera camera, Transcode transcode)
        {
            return _hal.SetLiveMultiStreamTranscoding(camera, transcode);
        }
        public StreamingChannel GetTranscodingCapabilities(Camera camera)
        {
            return _hal.GetTranscodingCapabilities(camera);
        }

        #endregion Video Enhancement

        #region People Counting
        /// <summary>
        /// Type and date are forwarded unchanged; the statistics list comes back as the facade
        /// returns it.
        /// </summary>
        public List<PeopleCountStatistics> PeopleCountStatisticsRetrieve(Camera camera, ObjectCountingType type, DateTime dateTime)
        {
            return _hal.PeopleCountStatisticsRetrieve(camera,type,dateTime);
        }

        #endregion

        #region Face Search 

        public List<FaceSearchGroup> FaceSearchGroups(Device device)
        {
            return _hal.FaceSearchGroups(device);
        }

        public List<FaceSearchGroupPerson> FaceSearchByGroupDetails(Device device, FaceSearchGroup faceSearchGroup)
        {
            return _hal.FaceSearchByGroupDetails(device, faceSearchGroup);
        }

        /// <summary>
        /// The facade's person-search result and abort events are re-raised here as
        /// FaceSearchResultsRetrieved and FaceSearchResultsAborted.
        /// </summary>
        public void FaceSearchByPerson(Device device, FaceSearchRequest faceSearchRequest)
        {
            _hal.FaceSearchByPerson(device, faceSearchRequest);
        }

        public void FaceSearchByPersonAbort(Device device)
        {
            _hal.FaceSearchByPersonAbort(device);
        }

        #endregion Face Search

        #region UltraSyncCertManager

        /// <summary>
        /// Forwards the configuration to the facade's UltraSyncDevicesSet.
        /// </summary>
        public void LoadUltraSyncConfig(UltraSyncConfig ultraSyncConfig)
        {
           _hal.UltraSyncDevicesSet(ultraSyncConfig);
        }

        /// <summary>
        /// Returns no task, so the caller continues without waiting for the certificate update to
        /// finish.
        /// </summary>
        public async void ExecuteUltraSyncCertUpdate(UltraSyncConfig ultraSyncConfig)
        {
            // ConfigureAwait(false) means the rest of this method does not resume on the captured
            // context. Callers awaiting the Task-returning methods below still resume according to
            // their own awaits.
            await _hal.UltraSyncDeviceCertUpdateAsync(ultraSyncConfig).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns the facade's boolean result once its expiry check completes.
        /// </summary>
        public async Task<bool> ExecuteUltraSyncCertExpiry(UltraSyncConfig ultraSyncConfig)
        {
            return await _hal.UltraSyncDeviceCertExpiryAsync(ultraSyncConfig).ConfigureAwait(false);
        }

        /// <summary>
        /// Renew and enroll both return the certificate data the facade produced; nothing is done
        /// with it before it is handed back.
        /// </summary>
        public async Task<UltraSyncCertData> ExecuteUltraSyncCertRenew(UltraSyncConfig ultraSyncConfig)
        {
            return await _hal.UltraSyncDeviceCertRenewAsync(ultraSyncConfig).ConfigureAwait(false);
        }

        public async Task<UltraSyncCertData> ExecuteUltraSyncCertEnroll(UltraSyncConfig ultraSyncConfig)
        {
            return await _hal.UltraSyncDeviceCertEnrollAsync(ultraSyncConfig).ConfigureAwait(false);
        }

        #endregion UltraSyncCertManager

        #region Face Search 2.0 

        /// <summary>
        /// Picture and time searches forward their own request types, separate from the person
        /// search above.
        /// </summary>
        public void FaceSearchByPicture(Device device, FaceSearchPictureRequest searchRequest)
        {
            _hal.FaceSearchByPicture(device, searchRequest);
        }

        public void FaceSearchByTime(Device device, FaceSearchTimeRequest searchRequest)
        {
            _hal.FaceSearchByTime(device, searchRequest);
        }

        /// <summary>
        /// Uses List&lt;FaceSearchResult&gt; rather than the FaceSearchByPersonResult lists of the
        /// person-search events, so handlers for the two are not interchangeable.
        /// </summary>
        public delegate void FaceSearchPictureResultsHandler(Device device, List<FaceSearchResult> results);
        public event FaceSearchPictureResultsHandler FaceSearchPictureResultsRetrieved;
        void FireFaceSearchPictureResultsRetrieved(Device device, List<FaceSearchResult> results)
        {
            if (FaceSearchPictureResultsRetrieved == null) return;
            FaceSearchPictureResultsRetrieved(device, results);
        }

        public delegate void FaceSearchTimeResultsHandler(Device device, List<FaceSearchResult> results);
        public event FaceSearchTimeResultsHandler FaceSearchTimeResultsRetrieved;
        void FireFaceSearchTimeResultsRetrieved(Device device, List<FaceSearchResult> results)
        {
            if (FaceSearchTimeResultsRetrieved == null) return;
            FaceSearchTimeResultsRetrieved(device, results);
        }

        #endregion Face Search 2.0
    }
}
