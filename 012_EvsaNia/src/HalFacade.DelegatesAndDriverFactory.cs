/*
 * Wraps UltraSync certificate operations (expiry check, renew, update, enroll) by passing an
 * action type to one shared service call, and turns any exception into a FireException
 * notification plus a fallback return value. It also declares the delegate signatures that
 * HalFacade's events use. DeviceDriverDictionary maps devices to their drivers under a lock on the
 * instance. It matches devices by concrete class, address, port, type and id rather than by
 * reference. DeviceDriverFactory checks whether the SDK file a device type needs is present next
 * to the executable, and builds the driver class for each supported device type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;
using EvsaNia.Vendors.Hikvision;
using EvsaNia.Vendors.GalteBexIpSpeakers;

namespace EvsaNia
{
    public partial class HalFacade
    {
        /// <summary>
        /// Relays a completed UltraSync registration to the facade's own registered notification
        /// unchanged. Its parameter list matches UltraSyncRegisterHandler, so it has the shape a
        /// handler of that delegate needs.
        /// </summary>
        private void UltraSyncServiceRegistered(UltraSyncConfig ultraSynConfig, UltraSyncCertData ultraSyncCertData)
        {
            FireUltraSyncRegistered(ultraSynConfig, ultraSyncCertData);
        }

        /// <summary>
        /// Returns true only when the service completes and reports an expired certificate. A null
        /// result from the service counts as not expired, and so does a failure. A false result
        /// therefore does not prove the certificate is valid; failures show up only through the
        /// exception notification.
        /// </summary>
        public async Task<bool> UltraSyncDeviceCertExpiryAsync(UltraSyncConfig ultraSyncConfig)
        {
            try
            {
                // The null-conditional and the coalesce together map a null service result to
                // false instead of throwing NullReferenceException. ConfigureAwait(false) lets the
                // continuation run without returning to the caller's synchronization context.
                return (await _ultraSyncService.ProcessUltraSyncActionAsync(ultraSyncConfig, ActionType.Verify).ConfigureAwait(false))?.Expired ?? false;
            }
            catch (Exception ex)
            {
                // The original exception is kept as InnerException, so subscribers can see the
                // service's real error under the wrapper message naming this method.
                FireException(new Exception("Exception while handling a Hal.UltraSyncDeviceCertExpiryAsync ", ex));
                return false;
            }
        }

        /// <summary>
        /// Asks the service to renew the certificate and returns its data. A null return means
        /// either the service returned null or it threw, since both cases end here as null.
        /// </summary>
        public async Task<UltraSyncCertData> UltraSyncDeviceCertRenewAsync(UltraSyncConfig ultraSyncConfig)
        {
            try
            {
                return await _ultraSyncService.ProcessUltraSyncActionAsync(ultraSyncConfig, ActionType.Renew).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                FireException(new Exception("Exception while handling a Hal.UltraSyncDeviceCertRenewAsync ", ex));
                return null;
            }
        }

        /// <summary>
        /// Same pattern as renew, but with the Update action. The caller must treat null as failure
        /// or no data.
        /// </summary>
        public async Task<UltraSyncCertData> UltraSyncDeviceCertUpdateAsync(UltraSyncConfig ultraSyncConfig)
        {
            try
            {
                return await _ultraSyncService.ProcessUltraSyncActionAsync(ultraSyncConfig, ActionType.Update).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                FireException(new Exception("Exception while handling a Hal.UltraSyncDeviceCerUpdateAsync  ", ex));
                return null;
            }
        }

        /// <summary>
        /// Same pattern with the Enroll action. Exceptions are reported through FireException
        /// rather than propagated, so awaiting this never throws from the service call.
        /// </summary>
        public async Task<UltraSyncCertData> UltraSyncDeviceCertEnrollAsync(UltraSyncConfig ultraSyncConfig)
        {
            try
            {
                return await _ultraSyncService.ProcessUltraSyncActionAsync(ultraSyncConfig, ActionType.Enroll).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                FireException(new Exception("Exception while handling a Hal.UltraSyncDeviceCertEnrolleAsync  ", ex));
                return null;
            }
        }

        /// <summary>
        /// Signatures for the facade's events. The device-connecting and video-opening shapes carry
        /// a CancelEventArgs whose Cancel flag a subscriber can set.
        /// </summary>
        public delegate void AudioOutputHandler(Device device, bool state);
        public delegate void AutoDiscoveryHandler(List<Device> devicesPresent, List<Device> devicesFound, List<Device> devicesLost);
        public delegate void CameraAnalysisHandler(Camera camera, List<SearchResult> results);
        public delegate void CameraHandler(Camera camera);
        public delegate void CameraImageHandler(Camera camera, Image image, DateTime timestamp);
        public delegate void CommandHandler(Device device, Command command);
        public delegate void DecoderHandler(Decoder device);
        public delegate void DeviceConnectedHandler(Device device, ConnectionType connectionType);
        public delegate void DeviceConnectingHandler(Device device, ConnectionType connectionType, CancelEventArgs e);
        public delegate void DeviceDisconnectedHandler(Device device, ConnectionType connectionType);
        public delegate void DeviceExceptionHandler(Device device, Exception ex);
        public delegate void DeviceHandler(Device device);
        public delegate void DeviceImageHandler(string deviceTitle, Image image, DateTime timestamp, int cameraNumber);
        public delegate void DeviceStringHandler(Device device, string text);
        public delegate void DiagnosticsHandler(Device device, DeviceDiagnostics diagnostics);
        public delegate void DiskAnalysisAbortedHandler(Device device);
        public delegate void DiskAnalysisResultsHandler(Device device, List<SearchResult> results);
        public delegate void EncoderHandler(Encoder encoder);
        public delegate void ExceptionHandler(Exception exception);
        public delegate void ExportVideoFileSplitHandler(Video video, string filename, int seqNo);
        public delegate void ExportVideoFileStartedHandler(Video video, string filename);
        public delegate void ExportVideoPausedHandler(Video[] videos, string state, string partialFileName);
        public delegate void FaceSearchByPersonAbortHandler(Device device, List<FaceSearchByPersonResult> results);
        public delegate void FaceSearchResultsHandler(Device device, List<FaceSearchByPersonResult> results);
        public delegate void FirmwareUploadedHandler(Device device, string message);
        public delegate void FirmwareUploadingHandler(Device device, int progressPercent);
        public delegate void NotificationHandler(Notification notification);
        public delegate void PosTextHandler(Video video, string text);
        public delegate void ProgressHandler(Video video, int percentComplete);
        public delegate void SearchAbortedHandler(Device device, SearchRequest searchRequest);
        public delegate void SearchProgressHandler(Device device, int percentComplete);
        public delegate void SearchResultsHandler(Device device, List<SearchResult> results);
        public delegate void StreamAudioReceivedHandler(Video video, StreamAudioData data);
        public delegate void StreamMetadataReceivedHandler(Video video, StreamMetadata data);
        public delegate void StreamPacketReceivedHandler(Video video, StreamPacketData data);
        public delegate void StreamVideoReceivedHandler(Video video, StreamVideoData data);
        public delegate void StringHandler(string text);
        public delegate void UltraSyncRegisterHandler(UltraSyncConfig ultraSynConfig, UltraSyncCertData ultraSyncCertData);
        public delegate void VideoClosedHandler(Video Video, ConnectionType connectionType);
        public delegate void VideoHandler(Video video);
        public delegate void VideoImageHandler(Video video, Image image, DateTime timestamp);
        public delegate void VideoIndicatorHandler(Video video, VideoIndicator indicator);
        public delegate void VideoOpenedHandler(Video video, ConnectionType connectionType);
        public delegate void VideoOpeningHandler(Video video, ConnectionType connectionType, CancelEventArgs e);
        public delegate void VideoProtectionHandler(Camera camera, DateTime startTime, DateTime endTime, bool isProtected);
        public delegate void VideoTimeHandler(Video video, DateTime time);
        public delegate void VideosProtectionHandler(List<Camera> cameras, DateTime startTime, DateTime endTime, bool isProtected);
        public delegate void WatermarkInfoHandler(Video video, WatermarkInfo watermarkInfo);
    }

    /// <summary>
    /// Stores one driver per device. Every public member locks on the instance, and Monitor locks
    /// are reentrant, so GetDeviceDriver, Add and Remove can call Contains while already holding
    /// the lock.
    /// </summary>
    public class DeviceDriverDictionary
    {
        private Dictionary<Device, DeviceDriver> _deviceDriversByDevice = new Dictionary<Device, DeviceDriver>();

        public DeviceDriverDictionary()
        {
        }

        /// <summary>
        /// Count is read under the lock, so it reflects the dictionary at one instant; it may be
        /// stale as soon as the lock is released.
        /// </summary>
        public int Count
        {
            get
            {
                lock (this)
                {
                    return _deviceDriversByDevice.Count;
                }
            }
        }

        /// <summary>
        /// Copies the keys into a new array while locked, so callers can iterate the result without
        /// the lock and without the dictionary changing under them.
        /// </summary>
        public Device[] Devices
        {
            get
            {
                lock (this)
                {
                    Device[] list = new Device[_deviceDriversByDevice.Keys.Count];
                    _deviceDriversByDevice.Keys.CopyTo(list, 0);
                    return list;
                }
            }
        }

        /// <summary>
        /// A null device is never contained. The search walks the drivers and compares each
        /// driver's own Device property, not the dictionary key, using the field-by-field match
        /// below.
        /// </summary>
        public bool Contains(Device device)
        {
            lock (this)
            {
                if (device == null)
                    return false;
                foreach (DeviceDriver deviceDriver in _deviceDriversByDevice.Values)
                {
                    if (AreSameDevice(deviceDriver.Device, device))
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Two devices match when they have the same runtime class and equal Address, Port, Type
        /// and Id. For example, two distinct instances of one class with the same address, port
        /// 8000, type and id count as the same device, even if their other properties differ.
        /// </summary>
        private bool AreSameDevice(Device d1, Device d2)
        {
            if (d1 == null || d2 == null)
            {
                return false;
            }
            // Comparing runtime classes first keeps instances of different Device subclasses apart
            // even when all four compared values are equal.
            if (d1.GetType() != d2.GetType())
            {
                return false;
            }
            return d1.Address == d2.Address && d1.Port == d2.Port && d1.Type == d2.Type && d1.Id == d2.Id;
        }

        /// <summary>
        /// Returns null for a null or unknown device. Otherwise it scans the keys with the same
        /// match rule and returns the first matching key's driver, so the caller's instance need
        /// not be the stored key.
        /// </summary>
        public DeviceDriver GetDeviceDriver(Device device)
        {
            lock (this)
            {
                if (!Contains(device))
                    return null;
                foreach (Device key in _deviceDriversByDevice.Keys)
                {
                    if (AreSameDevice(key, device))
                        return _deviceDriversByDevice[key];
                }
                return null;
            }
        }

        /// <summary>
        /// Adding a device that already matches an entry does nothing: the new driver is dropped
        /// and the existing one stays. A null device passes the lookup and then reaches
        /// Dictionary.Add, which throws ArgumentNullException.
        /// </summary>
        public void Add(Device device, DeviceDriver deviceDriver)
        {
            lock (this)
            {
                if (GetDeviceDriver(device) != null)
                    return;
                _deviceDriversByDevice.Add(device, deviceDriver);
            }
        }

        /// <summary>
        /// Contains decides by the field-by-field match rule. The actual removal, however, uses the
        /// dictionary's own key comparison on the instance passed in, so the return value comes
        /// from Dictionary.Remove.
        /// </summary>
        public bool Remove(Device device)
        {
            lock (this)
            {
                if (!Contains(device))
                    return false;
                return _deviceDriversByDevice.Remove(device);
            }
        }
    }

    /// <summary>
    /// Decides, per DeviceType, whether the required SDK file is available and which driver class
    /// to construct for a device.
    /// </summary>
    public class DeviceDriverFactory
    {
        private Form _hiddenForm;

        public DeviceDriverFactory()
        {
        }

        /// <summary>
        /// Checks whether the current Windows identity is in the built-in Administrators role.
        /// Under UAC, a process that is not elevated gets false even for an administrator account.
        /// </summary>
        private bool IsAdmin
        {
            get
            {
                WindowsIdentity current = WindowsIdentity.GetCurrent();
                WindowsPrincipal windowsPrincipal = new WindowsPrincipal(current);
                return windowsPrincipal.IsInRole(WindowsBuiltInRole.Administrator);
            }
        }

        /// <summary>
        /// The presence of this single DLL is the only check for the vendor SDK; no version or load
        /// test is made.
        /// </summary>
        private bool IsDriverInstalledHikVision
        {
            get
            {
                return SdkFileExists("TruVNetSDK.dll");
            }
        }

        /// <summary>
        /// Application.StartupPath is the executable's directory, so the file must sit beside the
        /// executable. A copy on PATH or in the current working directory is not found.
        /// </summary>
        private bool SdkFileExists(string filename)
        {
            return File.Exists(Path.Combine(Application.StartupPath, filename));
        }

        /// <summary>
        /// Every listed type depends on the same SDK file check. Any type not listed returns false,
        /// whatever CreateDeviceDriverFor would build for it.
        /// </summary>
        public bool IsDriverInstalled(DeviceType type)
        {
            switch (type)
            {
                case DeviceType.Tvr10:
                case DeviceType.Tvr11:
                case DeviceType.Tvr12:
                case DeviceType.Tvr12HD:
                case DeviceType.Tvr15HD:
                case DeviceType.Dvsrxu:
                case DeviceType.Tvr40:
                case DeviceType.Tvr41:
                case DeviceType.Tvr42:
                case DeviceType.Tvr44HD:
                case DeviceType.Tvr45HD:
                case DeviceType.Tvr46:
                case DeviceType.Tvr16:
                case DeviceType.Tvr17:
                case DeviceType.Tvr18:
                case DeviceType.Tvr60:
                case DeviceType.goVision:
                case DeviceType.goVision2:
                case DeviceType.VeDvr:
                case DeviceType.TvRecorder:
                case DeviceType.TvIsApi:
                case DeviceType.Garnofen10:
                case DeviceType.Garnofen11:
                case DeviceType.Garnofen12:
                case DeviceType.Garnofen20:
                case DeviceType.Garnofen21:
                case DeviceType.Garnofen22:
                case DeviceType.Garnofen23:
                case DeviceType.Garnofen50:
                case DeviceType.Garnofen70:
                case DeviceType.Garnofen71:
                case DeviceType.EncoderHikvision:
                case DeviceType.TvMutiViewCamera:
                case DeviceType.TvThermalCamera:
                    return IsDriverInstalledHikVision;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Builds a new driver for the device's Type without checking IsDriverInstalled first. A
        /// null device throws NullReferenceException when device.Type is read.
        /// </summary>
        public DeviceDriver CreateDeviceDriverFor(Device device)
        {
            switch (device.Type)
            {
                case DeviceType.Tvr10: return new Tvr10Driver(device);
                case DeviceType.Tvr11: return new Tvr11Driver(device);
                case DeviceType.Tvr12: return new Tvr12Driver(device);
                case DeviceType.Tvr12HD: return new Tvr12HdDriver(device);
                // Many recorder types share TvRecorderDriver. For example, Tvr15HD, Tvr44HD,
                // Garnofen10 and Garnofen71 all get that same class, so a change to it affects
                // every one of them.
                case DeviceType.Tvr15HD: return new TvRecorderDriver(device);
                case DeviceType.Dvsrxu: return new DVSRxUDriver(device);
                case DeviceType.Tvr40: return new Tvr40Driver(device);
                case DeviceType.Tvr41: return new Tvr41Driver(device);
                case DeviceType.Tvr42: return new Tvr42Driver(device);
                case DeviceType.Tvr44HD: return new TvRecorderDriver(device);
                case DeviceType.Tvr45HD: return new TvRecorderDriver(device);
                case DeviceType.Tvr46: return new TvRecorderDriver(device);
                case DeviceType.Tvr16: return new TvRecorderDriver(device);
                case DeviceType.Tvr17: return new TvRecorderDriver(device);
                case DeviceType.Tvr18: return new TvRecorderDriver(device);
                case DeviceType.Tvr60: return new Tvr60Driver(device);
                case DeviceType.goVision: return new TvrR1Driver(device);
                case DeviceType.goVision2: return new TvrR2Driver(device);
                case DeviceType.VeDvr: return new VeDVRDriver(device);
                case DeviceType.TvRecorder: return new TvRecorderDriver(device);
                case DeviceType.TvIsApi: return new HikVisionISAPIDriver(device);
                case DeviceType.Garnofen10: return new TvRecorderDriver(device);
                case DeviceType.Garnofen11: return new TvRecorderDriver(device);
                case DeviceType.Garnofen12: return new TvRecorderDriver(device);
                case DeviceType.Garnofen20: return new Garnofen20Driver(device);
                case DeviceType.Garnofen21: return new TvRecorderDriver(device);
                case DeviceType.Garnofen22: return new TvRecorderDriver(device);
                case DeviceType.Garnofen23: return new Garnofen23Driver(device);
                case DeviceType.Garnofen50: return new Garnofen50Driver(device);
                case DeviceType.Garnofen70: return new TvRecorderDriver(device);
                case DeviceType.Garnofen71: return new TvRecorderDriver(device);
                case DeviceType.EncoderHikvision: return new HikvisionEncoderDriver(device);
                // All four camera types, including panoramic and thermal, are built as
                // HikvisionCameraDriver.
                case DeviceType.TvPanoramicCamera: return new HikvisionCameraDriver(device);
                case DeviceType.TvCamera: return new HikvisionCameraDriver(device);
                case DeviceType.TvMutiViewCamera: return new HikvisionCameraDriver(device);
                case DeviceType.TvThermalCamera: return new HikvisionCameraDriver(device);
                case DeviceType.TvDecoder: return new TvDecoderDriver(device);
                case DeviceType.TvDecoder13: return new TvDecoder13Driver(device);
                case DeviceType.IPSpeakerZenitel: return new GalteBexIpSpeaker(device);
                // Any other DeviceType throws a plain Exception whose message includes the
                // unsupported type's value.
                default: throw new Exception(string.Format("The device type ({0}) is unsupported", device.Type));
            }
        }

        /// <summary>
        /// Disposes the hidden form only if one exists, then clears the field. A second call, or a
        /// call when no form was created, therefore does nothing.
        /// </summary>
        public void Dispose()
        {
            if (_hiddenForm != null)
            {
                _hiddenForm.Dispose();
                _hiddenForm = null;
            }
        }
    }
}
