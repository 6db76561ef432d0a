/*
 * Turns Hikvision event messages into Notification objects, keeps a per-camera registry of
 * CameraData, builds device diagnostics from native status structs, and exports snapshots in the
 * background. JSON and XML messages are deserialized, matched by event type or data source, and
 * mapped to a notification type, localized message, device address and zero-based camera slot. The
 * CameraData registry (_cameraData) maps each Camera to a list of entries, each tied to one Video,
 * and the lookup helpers scan it by video reference, slot, handle or port. Diagnostics are read
 * from a work-state struct, and GetCamerasInAlarm has to run before GetAlarmInStaticName because
 * it reloads the alarm configuration that the second method reads. The snapshot export shares
 * _imageWorker, _connectId and _corelationId between the worker body and its completion handler,
 * which tears the archiver connection down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime;
using System.Web.Script.Serialization;

namespace EvsaNia.Vendors.Hikvision
{
    public partial class HikvisionDriver : DeviceDriver
    {
        /// <summary>
        /// Converts a people density notification from the json format sent by HIK-Vision VCA event notification api to a notification
        /// </summary>
        /// <param name="notificationAsJson"></param>
        /// <returns></returns>
        private Notification ProcessJsonPeopleDensityNotification(string notificationAsJson)
        {
            // JavaScriptSerializer fills the typed object by matching JSON member names. Members
            // that are absent keep their default values.
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            NotificationPeopleDensityJson notification = serializer.Deserialize<NotificationPeopleDensityJson>(notificationAsJson);

            // Only the first target is examined. With no targets or no target info there is
            // nothing to report, so the caller gets null.
            if (notification == null || notification.Target.Length == 0 || notification.Target[0].TargetInfo == null)
            {
                return null;
            }

            // A recognition type of NULL means the event carries no usable classification, so no
            // notification is produced.
            if (notification.Target[0].TargetInfo.recognition == JsonXmlEventType.NULL)
            {
                return null;
            }

            Notification resultNotification;

            NotificationPddTargetInfoJson targetInfo = notification.Target[0].TargetInfo;
            // Only person-density recognition is converted. Any other recognition type gives null,
            // even when the data source below would match.
            if (targetInfo.recognition != JsonXmlEventType.personDensityDetection)
            {
                return null;
            }
            else
            {
                // The data source picks the notification type: PQA reports a people-count
                // exception, DSA a waiting-time exception and PDC a plain density reading. The
                // comparison is upper-cased, so "pqa" also matches. Any other source gives null.
                if (targetInfo.dataSource.ToUpperInvariant() == "PQA")
                {
                    // The count trigger type becomes display text through the converter before it
                    // goes into the message.
                    string triggerText = VcaNotificationTypeConverter.GetDisplayText(targetInfo.PQA.countTriggerType);
                    resultNotification = new Notification(NotificationType.VcaPdPeopleException);
                    // The format text receives four arguments in order: the exception label, a
                    // newline, the trigger text and the region name.
                    resultNotification.Message = string.Format(CoordinatorText.GetText(TextId.PDDNotificationFormat), CoordinatorText.GetText(TextId.PDDNumberOfPeopleException), "\n", triggerText, targetInfo.regionName);
                    resultNotification.Timestamp = notification.time;
                }
                else if (targetInfo.dataSource.ToUpperInvariant() == "DSA")
                {
                    resultNotification = new Notification(NotificationType.VcaPdTimeException);
                    // Unlike the PQA branch, the raw timeTriggerType value is passed as the third
                    // argument, without conversion to display text.
                    resultNotification.Message = string.Format(CoordinatorText.GetText(TextId.PDDNotificationFormat), CoordinatorText.GetText(TextId.PDDWaitingTimeException), "\n", targetInfo.DSA.timeTriggerType, targetInfo.regionName);
                    resultNotification.Timestamp = notification.time;
                }
                else if (targetInfo.dataSource.ToUpperInvariant() == "PDC")
                {
                    resultNotification = new Notification(NotificationType.VcaPeopleDensityDetection);
                    // For PDC the third argument is the per-frame people count, not a trigger
                    // type.
                    resultNotification.Message = string.Format(CoordinatorText.GetText(TextId.PDDNotificationFormat), CoordinatorText.GetText(TextId.PDDNotification), "\n", targetInfo.framesPeopleCounting_number, targetInfo.regionName);
                    resultNotification.Timestamp = notification.time;
                }
                else
                {
                    return null;
                }
            }



            // The device address comes from the ipV4 member of the message, and the timestamp was
            // already taken from its time member in each branch.
            resultNotification.DeviceAddress = notification.ipV4;
            //subract 1 because server expects cameraslot to be zero based
            int i = notification.channel;
            // Every channel is shifted down by one, so channel 1 becomes slot 0 and channel 2
            // becomes slot 1.
            if (i > 1)
            {
                resultNotification.CameraNumbers.Add(i - 1);
            }
            else
            {
                // A channel of 0 reaches this branch and yields camera number -1, because no lower
                // bound is checked.
                resultNotification.CameraNumbers.Add(i - 1); //Its has the channel number 0, but the camera number is actually the cameraslot == 0 for first camera, 9 for 10-th 
            }
            // TimeOfArrival is the local receive time and is separate from Timestamp, which
            // carries the device's own event time.
            resultNotification.TimeOfArrival = DateTime.Now;
            resultNotification.MacAddress = notification.macAddress;
            return resultNotification;
        }


        /// <summary>
        /// Converts a NotificationDecoder13 from the json format sent by HIK-Vision VCA event notification api to a notification
        /// </summary>
        /// <param name="notificationAsJson"></param>
        /// <returns></returns>
        private Notification ProcessJsonDecoder13Notification(string notificationAsJson)
        {
            // The same NotificationDecoder13 type is also read from XML in
            // ProcessXmlDecoder13Notification. Here it is filled from JSON.
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            NotificationDecoder13 notification = serializer.Deserialize<NotificationDecoder13>(notificationAsJson);
            Notification resultNotification = null;

            // Only temperature and decoding-signal events are converted. Any other event type
            // leaves the result null, and null is returned with no further fields set.
            if (notification.eventType == JsonXmlEventType.deviceTemperatureAbnormal)
            {
                resultNotification = new Notification(NotificationType.AbnormalTemperature);
                // Only the localized text is passed, with no format arguments, so the message is
                // that text as it stands.
                resultNotification.Message = string.Format(CoordinatorText.GetText(TextId.HikvisionDecoderNotificationsTemperatureAlarmType));
            }
            else if (notification.eventType == JsonXmlEventType.decodingSignalSourceException)
            {
                resultNotification = new Notification(NotificationType.DecoderSignalException);
                resultNotification.Message = string.Format(CoordinatorText.GetText(TextId.HikvisionDecoderNotificationsDecodingSignalSourceExceptionType));
            }
            
            if (resultNotification != null)
            {
                // This JSON decoder path sets no Timestamp, TimeOfArrival or MacAddress, unlike
                // the XML decoder and people-density paths.
                resultNotification.DeviceAddress = notification.ipAddress;
                // A one-based channelID maps to a zero-based slot, so channelID 3 becomes camera
                // number 2.
                resultNotification.CameraNumbers.Add(notification.channelID - 1); //Its has the channel number 1, but the camera number is actually the cameraslot == 0 for first camera, 9 for 10-th 
            }

            return resultNotification;
        }


        /// <summary>
        /// Converts a NotificationDecoder13 from the xml format sent by HIK-Vision devices to a notification
        /// </summary>
        /// <param name="notificationText"></param>
        /// <returns></returns>
        private Notification ProcessXmlDecoder13Notification(string notificationText)
        {
            NotificationDecoder13 notification = null;
            // XmlSerializer maps XML elements onto the same class used for the JSON decoder
            // messages.
            System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(NotificationDecoder13));
            // The using block disposes the reader once deserialization finishes, whether it
            // succeeds or throws.
            using (System.IO.StringReader rdr = new System.IO.StringReader(notificationText))
            {
                notification = (NotificationDecoder13)xs.Deserialize(rdr);
            }
            
            Notification resultNotification = null;

            // Three event types are handled here: illegal access, IP conflict and a broken network
            // interface. Anything else returns null.
            if (notification.eventType == JsonXmlEventType.illaccess)
            {
                resultNotification = new Notification(NotificationType.IllegalAccess);
                resultNotification.Message = string.Format(CoordinatorText.GetText(TextId.HikvisionDecoderNotificationsInvalidAccessType));
            }
            else if (notification.eventType == JsonXmlEventType.ipconflict)
            {
                resultNotification = new Notification(NotificationType.IpConflicted);
                resultNotification.Message = string.Format(CoordinatorText.GetText(TextId.HikvisionDeviceNotificationsIPConflictType));
            }
            else if (notification.eventType == JsonXmlEventType.nicbroken)
            {
                resultNotification = new Notification(NotificationType.NetworkDisconnected);
                resultNotification.Message = string.Format(CoordinatorText.GetText(TextId.HikvisionDecoderNotificationsNetworkDisconnectedType));
            }
            
            if (resultNotification != null)
            {
                resultNotification.DeviceAddress = notification.ipAddress;
                resultNotification.CameraNumbers.Add(notification.channelID - 1); //Its has the channel number 1, but the camera number is actually the cameraslot == 0 for first camera, 9 for 10-th 
                // The XML path is the only decoder path that fills both the device timestamp and
                // the local arrival time.
                resultNotification.Timestamp = notification.dateTime;
                resultNotification.TimeOfArrival = DateTime.Now;
            }

            return resultNotification;
        }

        /// <summary>
        /// Converts a Person queue notification from the json format sent by HIK-Vision VCA event notification api to a notification
        /// </summary>
        /// <param name="notificationAsJson"></param>
        /// <returns></returns>
        private Notification ProcessPersonQueueNotification(string notificationAsJson)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // No event-type check is made, so every message that deserializes produces a
            // person-queue notification.
            NotificationPersonQueue notification = serializer.Deserialize<NotificationPersonQueue>(notificationAsJson);
            Notification resultNotification;
            PersonQueueRealTimeData personQueueRealTimeData = notification.personQueueRealTimeData;
            resultNotification = new Notification(NotificationType.VcaPersonQueueRealTime);
            // The message is the localized label followed by the literal "Area:", then the rule
            // ID, the person state and the people count, separated by spaces. For rule 2 with 5
            // people it reads "<label> Area: 2 <state> 5".
            resultNotification.Message = string.Format("{0} " +
                "Area: {1} {2} {3}",
                CoordinatorText.GetText(TextId.NotificationVcaPersonQueueRealTime),
                personQueueRealTimeData.ruleID,
                personQueueRealTimeData.personState,
                personQueueRealTimeData.peopleNum);

            resultNotification.DeviceAddress = notification.ipAddress;

            int i = notification.channelID;
            // Same mapping as the people density path: every channelID is shifted down by one, so
            // 1 gives 0 and 2 gives 1. Changing one method without the other makes the two
            // event types disagree on camera numbers.
            if (i > 1)
            {
                resultNotification.CameraNumbers.Add(i - 1);
            }
            else
            {
                resultNotification.CameraNumbers.Add(i - 1); 
            }
            // Only the arrival time is recorded on this path. No device Timestamp is set from the
            // message.
            resultNotification.TimeOfArrival = DateTime.Now;
            resultNotification.MacAddress = notification.macAddress;
            return resultNotification;
        }

        #region Helper Methods - Private

        /// <summary>
        /// Validates and sanitizes camera temporary file paths to prevent path traversal attacks.
        /// </summary>
        /// <param name="filename">The filename to validate</param>
        /// <returns>Validated full path within allowed directories</returns>
        /// <exception cref="ArgumentException">Thrown when filename is invalid or path traversal detected</exception>
        /// <exception cref="UnauthorizedAccessException">Thrown when path is outside allowed directories</exception>
        private static string ValidateCameraTempFilePath(string filename)
        {
            // Input validation
            if (string.IsNullOrWhiteSpace(filename))
            {
                // Null, empty and whitespace-only names are rejected before any path work is done.
                throw new ArgumentException("Filename cannot be null or empty.", "filename");
            }

            // Trim whitespace
            filename = filename.Trim();

            // Check for path traversal sequences and dangerous characters
            if (filename.Contains("..") || 
                filename.Contains("~") ||
                filename.Contains("\\") || 
                filename.Contains("/") ||
                filename.IndexOf('\0') >= 0)
            {
                // Both separators, "..", "~" and NUL are refused, so the name has to be a bare
                // file name with no directory part.
                throw new ArgumentException("Path traversal characters are not allowed in filename.", "filename");
            }

            // Check for invalid filename characters (cross-platform)
            var invalidChars = Path.GetInvalidFileNameChars();
            // The invalid-character set comes from the runtime platform, so the characters
            // rejected here depend on the operating system.
            foreach (char invalidChar in invalidChars)
            {
                if (filename.IndexOf(invalidChar) >= 0)
                {
                    throw new ArgumentException(string.Format("Invalid character '{0}' in filename.", invalidChar), "filename");
                }
            }

            // Whitelist only expected image file extensions
            var extension = Path.GetExtension(filename).ToLowerInvariant();
            // The extension is lower-cased before the whitelist test, so "snap.JPG" passes and
            // "snap.gif" is rejected. A name without an extension yields an empty string and is
            // rejected.
            if (extension != ".bmp" && extension != ".jpg" && extension != ".jpeg" && extension != ".png")
            {
                throw new ArgumentException("Invalid file extension. Only image files (.bmp, .jpg, .jpeg, .png) are allowed.", "filename");
            }

            // Use the first (and primary) allowed directory
            var primaryTempDirectory = AllowedTempDirectories[0];
            
            // Ensure temp directory exists
            if (!Directory.Exists(primaryTempDirectory))
            {
                // The directory is created on demand. Any failure to create it is rethrown as
                // UnauthorizedAccessException, with the original exception kept as the inner one.
                try
                {
                    Directory.CreateDirectory(primaryTempDirectory);
                }
                catch (Exception ex)
                {
                    throw new UnauthorizedAccessException(string.Format("Cannot create temp directory: {0}", primaryTempDirectory), ex);
                }
            }

            string fullPath;
            try
            {
                // Get the full path - this normalizes path separators and resolves relative components
                fullPath = Path.GetFullPath(Path.Combine(primaryTempDirectory, filename));
            }
            catch (Exception ex)
            {
                // GetFullPath failures, such as a path that is too long, become an
                // ArgumentException for the filename parameter.
                throw new ArgumentException("Invalid file path format.", "filename", ex);
            }

            // CRITICAL: Ensure the resolved path is within the managed temp directory
            var normalizedTempDir = Path.GetFullPath(primaryTempDirectory);
            // A trailing separator stops a sibling folder from passing the prefix test. "C:\Temp"
            // is a prefix of "C:\TempOther\a.jpg", but "C:\Temp\" is not.
            if (!normalizedTempDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                normalizedTempDir += Path.DirectorySeparatorChar;
            }

            // The comparison is ordinal and ignores case, so a change only in letter case of the
            // directory part still counts as inside.
            if (!fullPath.StartsWith(normalizedTempDir, StringComparison.OrdinalIgnoreCase))
            {
                throw new UnauthorizedAccessException("Access to the specified path is denied. Path must be within authorized temp directory.");
            }

            // Additional check: the resolved directory must also be within the temp directory
            try
            {
                // For a bare file name, the directory part is the temp directory itself without
                // its trailing separator, such as "C:\Temp". A separator is appended before the
                // prefix test against normalizedTempDir, which ends in a separator.
                var directoryPart = Path.GetDirectoryName(fullPath);
                if (!string.IsNullOrEmpty(directoryPart) && 
                    !(Path.GetFullPath(directoryPart) + Path.DirectorySeparatorChar).StartsWith(normalizedTempDir, StringComparison.OrdinalIgnoreCase))
                {
                    throw new UnauthorizedAccessException("Path resolution resulted in unauthorized directory access.");
                }
            }
            catch (UnauthorizedAccessException)
            {
                // The bare throw keeps the stack trace and lets the directory-check failure
                // escape, instead of being swallowed by the general catch below.
                throw; // Re-throw our own exceptions
            }
            catch (Exception)
            {
                // Resolution failures are ignored; the checks above already reject malicious paths
            }

            // The returned path is fully normalized and lies inside the first allowed temp
            // directory. No file is created or opened here.
            return fullPath;
        }

        /// <summary>
        /// Get-or-create. An existing entry is found by the identity of the video, and otherwise a
        /// new entry bound to this driver and video is registered under the video's camera.
        /// Repeated calls with the same Video return the same CameraData.
        /// </summary>
        protected CameraData GetCameraData(Video video)
        {
            if (Object.ReferenceEquals(video, null))
            {
                throw new ArgumentNullException("video");
            }

            // The lookup compares Video references, not values, so two distinct Video objects for
            // the same camera get separate entries.
            CameraData data = CameraDataGet(video);
            if (data == null)
            {
                data = new CameraData(this);
                data.Video = video;
                CameraDataAdd(video.Camera, data);
            }

            return data;
        }

        /// <summary>
        /// Unlike GetCameraData(Video), this never creates an entry and returns null when the video
        /// is not registered.
        /// </summary>
        protected CameraData GetCameraDataForVideoTime(Video video)
        {
            if (Object.ReferenceEquals(video, null))
            {
                throw new ArgumentNullException("video");
            }

            return CameraDataGet(video);
        }

        /// <summary>
        /// Returns the first entry registered for the camera. A missing key, a null list and an
        /// empty list all give null.
        /// </summary>
        protected CameraData GetCameraData(Camera camera)
        {
            if (!_cameraData.ContainsKey(camera))
            {
                return null;
            }
            List<CameraData> musta = _cameraData[camera];
            if (musta == null)
            {
                return null;
            }
            if (musta.Count == 0)
            {
                return null;
            }
            return musta[0];
        }

        /// <summary>
        /// Scans entries in registration order, skipping entries with no video or a local-file
        /// playback. With isLive false the first remaining entry wins. With isLive true the entry's
        /// video also has to be live.
        /// </summary>
        protected CameraData GetCameraDataForFirstVideo(Camera camera, bool isLive)
        {
            if (!_cameraData.ContainsKey(camera))
            {
                return null;
            }

            List<CameraData> musta = _cameraData[camera];
            foreach (CameraData data in musta)
            {
                if (data.Video != null && !data.Video.IsLocalFilePlayback)
                {
                    if (!isLive)
                    {
                        return data;
                    }
                    else if (data.Video.IsLive && isLive)
                    {
                        return data;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Appends to the camera's list when one exists, or starts a new list. Duplicates are not
        /// checked, so the same CameraData can be added twice.
        /// </summary>
        protected void CameraDataAdd(Camera camera, CameraData cameraData)
        {
            List<CameraData> cameraDataList = null;
            if (_cameraData.ContainsKey(camera))
            {
                cameraDataList = _cameraData[camera];
                cameraDataList.Add(cameraData);
                return;
            }

            cameraDataList = new List<CameraData>();
            cameraDataList.Add(cameraData);
            _cameraData.Add(camera, cameraDataList);
        }

        /// <summary>
        /// The match is by reference on Video, and the first matching entry in the camera's list is
        /// returned.
        /// </summary>
        protected CameraData CameraDataGet(Video video)
        {
            if (!_cameraData.ContainsKey(video.Camera))
            {
                return null;
            }

            foreach (CameraData one in _cameraData[video.Camera])
            {
                if (Object.ReferenceEquals(one.Video, video))
                {
                    return one;
                }
            }
            return null;
        }

        /// <summary>
        /// Only the first entry bound to this video is removed. Its Video is cleared first, so any
        /// code still holding the entry sees it detached. The camera's list is kept even when it
        /// becomes empty.
        /// </summary>
        protected void CameraDataRemove(Video video)
        {
            List<CameraData> datas = _cameraData[video.Camera];
            CameraData cameraData = null;
            foreach (CameraData candidate in datas)
            {
                if (Object.ReferenceEquals(candidate.Video, video))
                {
                    cameraData = candidate;
                    break;
                }
            }
            if (cameraData == null)
            {
                return;
            }
            cameraData.Video = null;
            datas.Remove(cameraData);
        }

        /// <summary>
        /// Removes every entry whose video is a VideoView with a display type name containing
        /// "Dewarp". Unlike CameraDataRemove, the removed entries keep their Video reference.
        /// </summary>
        protected void CameraDataRemoveDewarp(Video video)
        {
            List<CameraData> datas = _cameraData[video.Camera];
            List<CameraData> removeItems = new List<CameraData>();
            foreach(CameraData candidate in datas)
            {
                if(candidate.Video is VideoView)
                {
                    if((candidate.Video as VideoView).DisplayType.ToString().Contains("Dewarp"))
                    {
                        removeItems.Add(candidate);
                    }
                }
            }
            // Removal happens in a second pass because removing items from a List while
            // enumerating it with foreach throws InvalidOperationException.
            foreach(CameraData removeItem in removeItems)
            {
                datas.Remove(removeItem);
            }
        }

        /// <summary>
        /// Only cameras that already have registered entries are searched. The first one with a
        /// matching slot returns its first CameraData.
        /// </summary>
        protected CameraData GetCameraData(int cameraNumber)
        {
            foreach (Camera camera in _cameraData.Keys)
            {
                if (camera.Slot == cameraNumber)
                {
                    return GetCameraData(camera);
                }
            }
            return null;
        }

        /// <summary>
        /// Searched in this order: direct cameras, encoder cameras, panoramic, multi-view and
        /// thermal cameras. The first slot match wins, so if two groups share a slot, the earlier
        /// group's camera is returned.
        /// </summary>
        protected Camera GetCamera(int cameraNumber)
        {
            foreach (Camera camera in _device.Cameras)
            {
                if (camera.Slot == cameraNumber)
                {
                    return camera;
                }
            }

            if (_device.Encoders.Count > 0)
            {
                foreach (Encoder encoder in _device.Encoders)
                {
                    foreach (Camera camera in encoder.Cameras)
                    {
                        if (camera.Slot == cameraNumber)
                        {
                            return camera;
                        }
                    }
                }
            }
            if (_device.PanoramicCameras.Count > 0)
            {
                foreach (CameraPanoramic pcamera in _device.PanoramicCameras)
                {
                    foreach (Camera camera in pcamera.Cameras)
                    {
                        if (camera.Slot == cameraNumber)
                        {
                            return camera;
                        }
                    }
                }
            }
            if (_device.MultiViewCameras.Count > 0)
            {
                foreach (CameraMultiViewer mcamera in _device.MultiViewCameras)
                {
                    foreach (Camera camera in mcamera.Cameras)
                    {
                        if (camera.Slot == cameraNumber)
                        {
                            return camera;
                        }
                    }
                }
            }
            if (_device.ThermalCameras.Count > 0)
            {
                foreach (CameraThermal tcamera in _device.ThermalCameras)
                {
                    foreach (Camera camera in tcamera.Cameras)
                    {
                        if (camera.Slot == cameraNumber)
                        {
                            return camera;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// A linear scan over every camera's entries that returns the first entry with this live
        /// handle, in the order the registry enumerates.
        /// </summary>
        protected CameraData GetCameraDataByLiveHandle(int liveHandle)
        {
            foreach (List<CameraData> cameraList in _cameraData.Values)
            {
                foreach (CameraData data in cameraList)
                {
                    if (data.LiveHandle == liveHandle)
                    {
                        return data;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same scan as the live-handle lookup, matching the playback handle instead.
        /// </summary>
        protected CameraData GetCameraDataByPlaybackHandle(int playbackHandle)
        {
            foreach (List<CameraData> cameraList in _cameraData.Values)
            {
                foreach (CameraData data in cameraList)
                {
                    if (data.PlaybackHandle == playbackHandle)
                    {
                        return data;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Matches the stream play port. The first matching entry across all cameras is returned.
        /// </summary>
        protected CameraData GetCameraDataByRealPlayPort(int port)
        {
            foreach (List<CameraData> cameraList in _cameraData.Values)
            {
                foreach (CameraData data in cameraList)
                {
                    if (data.StreamPlayPort == port)
                    {
                        return data;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Matches the POS video port, with the same first-match rule as the other port lookups.
        /// </summary>
        protected CameraData GetCameraDataByPosVideoPort(int port)
        {
            foreach (List<CameraData> cameraList in _cameraData.Values)
            {
                foreach (CameraData data in cameraList)
                {
                    if (data.PosVideoPort == port)
                    {
                        return data;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Address matching is exact string equality, and only direct and encoder cameras are
        /// searched. Panoramic, multi-view and thermal cameras are not considered, and no match
        /// gives -1.
        /// </summary>
        protected int GetCameraNumber(string IpAddress)
        {
            foreach (Camera camera in Device.Cameras)
            {
                if (camera.Address.Equals(IpAddress))
                {
                    return camera.Slot;
                }
            }

            if (Device.Encoders.Count > 0)
            {
                foreach (Encoder encoder in Device.Encoders)
                {
                    foreach (Camera camera in encoder.Cameras)
                    {
                        if (camera.Address.Equals(IpAddress))
                        {
                            return camera.Slot;
                        }
                    }
                }
            }
            return -1;
        }
        #endregion Helper Methods

        /// <summary>
        /// Reads the work-state struct for the logged-in session, the device config and, for
        /// non-NVR devices, the picture config of channel 1. It then builds the diagnostics through
        /// the overridable overload and raises the retrieved event.
        /// </summary>
        public override void DiagnosticsRetrieve()
        {
            var workState = HikvisionInterop.ReadStruct<DiagnosticsWorkState_V30>(_userId);
            var deviceConfig = GetConfigurationForDevice();
            // For NVRs no channel config is read, so VideoFormat stays unset in the result.
            var channelOneConfig = Device.Capabilities.IsNvr ? null : GetConfigurationForPicture_V30(1);
            DeviceDiagnostics diagnostics = CreateDiagnostics(workState, deviceConfig, channelOneConfig);
            FireDiagnosticsRetrieved(Device, diagnostics);
        }

        /*
         * Create diagnostics from native SDK structs
         * Subclasses will override some of these methods for old codes SDK behaviour
         */
        public DeviceDiagnostics CreateDiagnostics(INET_DVR_WORKSTATE workState, DeviceConfig deviceConfig, INET_DVR_PICCFG channelOneConfig)
        {
            // The diagnostics are stamped with the local time at which they are built.
            var diagnostics = new DeviceDiagnostics(DateTime.Now);
            diagnostics.RecordingStatus = GetArchiveStatus(workState.WorkChannelStates);
            diagnostics.RecordingTimeLeft = null;
            diagnostics.RecordingCapacityLeftTb = GetRemainingArchiveSpaceTb(workState.WorkDiskStates);
            diagnostics.ConnectedStatus = GetConnectedStatus();
            diagnostics.DeviceDateTime = GetDeviceDateTime();
            diagnostics.Disks = GetDiskStates(workState.WorkDiskStates);
            var fan = new DeviceDiagnostics.Fan();
            diagnostics.Fans.Add(fan);
            diagnostics.ModelName = DeviceTypeConverter.GetDisplayText(_device.Type);
            diagnostics.SerialNumber = deviceConfig.SerialNumber;
            diagnostics.FirmwareVersion = GetFirmwareVersion(deviceConfig);
            diagnostics.FirmwareDateTime = GetFirmwareDate(deviceConfig);
            diagnostics.IpAddress = Device.Address;
            diagnostics.MacAddress = Device.MacAddress;
            diagnostics.NumberOfConnections = GetNumberOfClientConnections(workState.WorkChannelStates);
            // The recording fields are cleared here so that they stay null unless the record-time
            // check below finds valid times.
            diagnostics.PowerOnDuration = null;
            diagnostics.RecordingDuration = null;
            diagnostics.RecordingEndTime = null;
            diagnostics.RecordingStartTime = null;
            diagnostics.RecordingTimeLeft = null;

            if (Device.Cameras.Count > 0)
            {
                // Recording times come from the first direct camera's slot. A device with no
                // direct cameras keeps all recording fields null.
                NET_DVR_RECORD_TIME tmeyo = GetDeviceRecordTime(Device.Cameras[0].Slot);
                if (tmeyo.dwSize > 0 && tmeyo.BeginRecTime.IsValidDateTime && tmeyo.EndRecTime.IsValidDateTime)
                {
                    diagnostics.RecordingEndTime = tmeyo.EndRecTime.AsDateTime;
                    diagnostics.RecordingStartTime = tmeyo.BeginRecTime.AsDateTime;
                    diagnostics.RecordingDuration = tmeyo.EndRecTime.AsDateTime.Subtract(tmeyo.BeginRecTime.AsDateTime);
                }
            }

            // The raw status value is cast to the enum. A value with no matching member prints as
            // its number.
            diagnostics.SystemHealthOverall = ((DeviceStatus)workState.DeviceStatus).ToString();
            diagnostics.SystemTemperatureC = null;
            // GetCamerasInAlarm reloads the input-alarm configuration, and GetAlarmInStaticName on
            // the next line reads that configuration, so the two calls have to stay in this order.
            diagnostics.CamerasInAlarm = GetCamerasInAlarm(workState.AlarmInStatic);
            diagnostics.ActiveAlarms = GetAlarmInStaticName(workState.AlarmInStatic);
            diagnostics.CamerasInVideoLoss = GetCamerasInVideoLoss(workState.WorkChannelStates);
            if (channelOneConfig != null)
            {
                // A VideoFormat of 1 means PAL. Every other value, including 0, is reported as
                // NTSC.
                diagnostics.VideoFormat = (channelOneConfig.VideoFormat == 1) ? VideoStandard.PAL : VideoStandard.NTSC;
            }
            // This overload writes only the firmware date back to the Device. The virtual overload
            // also updates model, serial number and firmware version.
            if (diagnostics.FirmwareDateTime != null)
            {
                Device.FirmwareDate = diagnostics.FirmwareDateTime.Value;
            }
            return diagnostics;
        }

        public virtual DeviceDiagnostics CreateDiagnostics(DiagnosticsWorkState_V30 workState, DeviceConfig deviceConfig, INET_DVR_PICCFG channelOneConfig)
        {
            var diagnostics = new DeviceDiagnostics(DateTime.Now);
            diagnostics.RecordingStatus = GetArchiveStatus(workState.WorkChannelStates);
            diagnostics.RecordingTimeLeft = null;
            diagnostics.RecordingCapacityLeftTb = GetRemainingArchiveSpaceTb(workState.WorkDiskStates);
            diagnostics.ConnectedStatus = GetConnectedStatus();
            diagnostics.DeviceDateTime = GetDeviceDateTime();
            diagnostics.Disks = GetDiskStates(workState.WorkDiskStates);
            var fan = new DeviceDiagnostics.Fan();
            diagnostics.Fans.Add(fan);
            diagnostics.ModelName = DeviceTypeConverter.GetDisplayText(_device.Type);
            diagnostics.SerialNumber = deviceConfig.SerialNumber;
            diagnostics.FirmwareVersion = GetFirmwareVersion(deviceConfig);
            diagnostics.FirmwareDateTime = GetFirmwareDate(deviceConfig);
            diagnostics.IpAddress = Device.Address;
            diagnostics.MacAddress = Device.MacAddress;
            diagnostics.NumberOfConnections = GetNumberOfClientConnections(workState.WorkChannelStates);
            diagnostics.PowerOnDuration = null;

            // The base GetDeviceRecordTime returns a new empty value. Unless an override supplies
            // real times, the size check fails and the else branch leaves the recording fields
            // null.
            NET_DVR_RECORD_TIME tmeyo = GetDeviceRecordTime();
            if (tmeyo.dwSize > 0 && tmeyo.BeginRecTime.IsValidDateTime && tmeyo.EndRecTime.IsValidDateTime)
            {
                diagnostics.RecordingEndTime = tmeyo.EndRecTime.AsDateTime;
                diagnostics.RecordingStartTime = tmeyo.BeginRecTime.AsDateTime;
                diagnostics.RecordingDuration = tmeyo.EndRecTime.AsDateTime.Subtract(tmeyo.BeginRecTime.AsDateTime);
            }
            else
            {
                diagnostics.RecordingDuration = null;
                diagnostics.RecordingEndTime = null;
                diagnostics.RecordingStartTime = null;
            }

            diagnostics.SystemHealthOverall = ((DeviceStatus)workState.DeviceStatus).ToString();
            diagnostics.SystemTemperatureC = null;
            diagnostics.CamerasInAlarm = GetCamerasInAlarm(workState.AlarmInStatic);
            diagnostics.ActiveAlarms = GetAlarmInStaticName(workState.AlarmInStatic);
            diagnostics.CamerasInVideoLoss = GetCamerasInVideoLoss(workState.WorkChannelStates);
            if (channelOneConfig != null)
            {
                diagnostics.VideoFormat = (channelOneConfig.VideoFormat == 1) ? VideoStandard.PAL : VideoStandard.NTSC;
            }

            // These values are copied back into the Device, so a diagnostics call also refreshes
            // the stored model, serial number and firmware version.
            Device.Model = diagnostics.ModelName;
            Device.SerialNumber = diagnostics.SerialNumber;
            Device.FirmwareVersion = diagnostics.FirmwareVersion;
            if (diagnostics.FirmwareDateTime != null)
            {
                Device.FirmwareDate = diagnostics.FirmwareDateTime.Value;
            }
            return diagnostics;
        }

        /// <summary>
        /// Virtual so that a subclass can derive the version string differently from the same
        /// config.
        /// </summary>
        public virtual string GetFirmwareVersion(DeviceConfig deviceConfig)
        {
            return deviceConfig.FirmwareVersion;
        }

        public DateTime GetFirmwareDate(DeviceConfig deviceConfig)
        {
            return deviceConfig.FirmwareDate;
        }

        /// <summary>
        /// Any non-negative user ID counts as logged in, so 0 is online and -1 is offline.
        /// </summary>
        public virtual ConnectionStatus GetConnectedStatus()
        {
            if (_userId > -1)
            {
                return ConnectionStatus.Online;
            }
            else
            {
                return ConnectionStatus.Offline;
            }
        }

        protected virtual List<DeviceDiagnostics.Disk> GetDiskStates(DiagnosticsDiskState[] workDiskStates)
        {
            var diskStates = new List<DeviceDiagnostics.Disk>();
            foreach (var workDiskState in workDiskStates)
            {
                // A disk is listed when it has a volume or when its state is above 1. A slot with
                // volume 0 and state 0 or 1 is skipped.
                if (workDiskState.Volume > 0 || workDiskState.State > 1)
                {
                    var diskState = GetDiskHealth(workDiskState);
                    // A disk that is not healthy reports 0 capacity. A healthy disk has its volume
                    // divided by 1024 twice, so 2097152 gives 2.0.
                    if (diskState.Health != DiskStatus.Normal) diskState.CapacityTb = 0;
                    else diskState.CapacityTb = (Convert.ToUInt32(workDiskState.Volume) / (float)1024 / (float)1024);
                    diskStates.Add(diskState);
                }
            }
            return diskStates;
        }

        private DeviceDiagnostics.Disk GetDiskHealth(DiagnosticsDiskState disk)
        {
            var uiskHealth = new DeviceDiagnostics.Disk();
            // State 0 or 1 counts as normal, and any higher state counts as an error.
            uiskHealth.Health = disk.State <= 1 ? DiskStatus.Normal : DiskStatus.Error;
            return uiskHealth;
        }

        protected virtual string GetCamerasInVideoLoss(DiagnosticsChannelState_V30[] workChannelStates)
        {
            var cameraNumbers = new System.Text.StringBuilder();
            for (int i = 0; i < workChannelStates.Length; i++)
            {
                var workChannelState_V30 = workChannelStates[i];

                // Channels are reported by zero-based index when they have a nonzero bit rate and
                // a signal status of 1. Indexes 0 and 3 give "0,3", and no matches give an empty
                // string.
                if (workChannelState_V30.BitRate != 0 && workChannelState_V30.SignalStatus == 1)
                {
                    cameraNumbers.AppendFormat("{0},", i);
                }
            }
            return cameraNumbers.ToString().TrimEnd(new char[] { ',' });
        }

        protected virtual string GetCamerasInAlarm(int[] AlarmInStatic)
        {
            // This method also replaces _configurationDevice.InputAlarms with a fresh read,
            // clearing the old list first. GetAlarmInStaticName depends on that refresh.
            if (_configurationDevice.InputAlarms != null)
            {
                _configurationDevice.InputAlarms.Clear();
            }
            _configurationDevice.InputAlarms = GetInputAlarms();

            var cameraNumbers = new System.Text.StringBuilder();
            // The first 16 inputs are checked, so AlarmInStatic needs at least 16 elements. Inputs
            // 2 and 5 in alarm give "2,5".
            for(int i=0; i<16; i++)
            {
                if(AlarmInStatic[i]==1)
                {
                    cameraNumbers.AppendFormat("{0},", i);
                }
            }
            return cameraNumbers.ToString().TrimEnd(new char[] { ',' });
        }

        public int? GetNumberOfClientConnections(DiagnosticsChannelState_V30[] workChannelStates)
        {
            int sum = 0;
            foreach (DiagnosticsChannelState_V30 state in workChannelStates)
            {
                uint value = state.LinkNumber;
                // Link counts from 1 to 6 are summed as they are. A higher count is added only
                // when ExceedMaxLink is set and the count is below 128. So 4 adds 4, 10 with
                // ExceedMaxLink 0 adds nothing, 10 with it set adds 10, and 200 adds nothing.
                if (value > 0)
                {
                    if (value <= 6)
                    {
                        sum += Convert.ToInt32(value);
                    }
                    else if (state.ExceedMaxLink > 0)
                    {
                        if (value < 128)
                        {
                            sum += Convert.ToInt32(value);
                        }
                    }
                }
            }
            // The declared return type is nullable, but this method returns an int sum, 0 when no
            // channel qualifies.
            return sum;
        }

        public float GetRemainingArchiveSpaceTb(DiagnosticsDiskState[] workDiskStates)
        {
            float remainingSpace = 0;
            foreach (DiagnosticsDiskState state in workDiskStates)
            {
                // Free space is summed over every disk entry, including entries GetDiskStates
                // skips. Two entries of 1048576 each give 2.0 after the divisions below.
                remainingSpace += Convert.ToUInt32(state.FreeSpace);
            }
            return remainingSpace / (float)1024 / (float)1024;
        }

        public RecordingStatus GetArchiveStatus(DiagnosticsChannelState_V30[] workChannelStates)
        {
            foreach (DiagnosticsChannelState_V30 channelState in workChannelStates)
            {
                // One recording channel is enough for the device to be reported as recording.
                if (Convert.ToInt32(channelState.IfRecording) != 0)
                {
                    return RecordingStatus.Recording;
                }
            }

            return RecordingStatus.NotRecording;
        }

        /// <summary>
        /// A boolean form of the same test as GetArchiveStatus.
        /// </summary>
        private bool GetRecordingStatus(DiagnosticsChannelState_V30[] workChannelStates)
        {
            foreach (DiagnosticsChannelState_V30 channelState in workChannelStates)
            {
                if (Convert.ToInt32(channelState.IfRecording) != 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns an empty value. Overrides that can read the device's recording span replace it.
        /// </summary>
        public virtual NET_DVR_RECORD_TIME GetDeviceRecordTime()
        {
            return new NET_DVR_RECORD_TIME();
        }

        public virtual string GetAlarmInStaticName(int[] AlarmInStatic)
        {
            string ret = string.Empty;

            // Inputs are scanned up to _maxInputAlarms, and the configuration list is indexed with
            // the same i, so that list needs at least that many entries.
            for(int i=0; i< _maxInputAlarms; i++)
            {
                if (AlarmInStatic[i] == 1)
                {
                    INET_DVR_ALARMINCFG alarmConfig = _configurationDevice.InputAlarms[i];
                    if(alarmConfig != null)
                    {
                        string alarmName = alarmConfig.AlarmInName;
                        if(string.IsNullOrEmpty(alarmName))
                        {
                            // An unnamed input gets a one-based fallback name, so input index 0
                            // becomes "A<-1".
                            alarmName = string.Format("A<-{0}", i + 1);
                        }
                        ret += alarmName + ",";
                    }
                }
            }

            // The names are joined with commas, and the final trailing comma is cut off.
            if(ret.Length > 0)
                return(ret.Substring(0, ret.Length-1));
            return ret;
        }
        #region Snapshot export

        public override void ExportSnapshots(Device device, List<int> cameraNumbers, DateTime startTime, DateTime endTime,
                                             TimeSpan imageInterval)
        {
            // The arguments go into a list by position, and ExportSnapshots_DoWork reads them back
            // by index 0 to 4, so the two orders have to match.
            List<object> workerParameters = new List<object>();

            // Each call creates a new worker and overwrites _imageWorker, and ExportSnapshotsAbort
            // cancels only the worker currently stored there.
            _imageWorker = new BackgroundWorker();
            _imageWorker.RunWorkerCompleted += ImageWorker_RunWorkerCompleted;
            _imageWorker.DoWork += ExportSnapshots_DoWork;
            _imageWorker.WorkerSupportsCancellation = true;

            //fill up the list with parameters
            workerParameters.Add(device);
            workerParameters.Add(cameraNumbers);
            workerParameters.Add(startTime);
            workerParameters.Add(endTime);
            workerParameters.Add(imageInterval);

            // DoWork runs on a background thread, and the completion handler runs once DoWork
            // returns or throws.
            _imageWorker.RunWorkerAsync(workerParameters);
        }

        void ImageWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            UInt32 dwErrorCode = 0;
            // Stops the current request, clears the queued requests, disconnects and releases the
            // archiver library. This also runs after an early return on a failed connect and after
            // an exception caught in DoWork.
            HikvisionInterop.ARCHIVER_StopFrame(_connectId, _corelationId);
            HikvisionInterop.ARCHIVER_ClearFrameRequests(_connectId);
            HikvisionInterop.ARCHIVER_DisConnect(_connectId, ref dwErrorCode); 
            HikvisionInterop.ARCHIVER_Cleanup();
            // Resetting the connection and correlation IDs means the next export starts with no
            // connection and correlation ID 0.
            _connectId = -1;
            _corelationId = 0;
        }

        void ExportSnapshots_DoWork(object sender, DoWorkEventArgs e)
        {
                        try
                        {
                            List<object> parameters = e.Argument as List<object>;
                            var device = parameters[0];
                            var selectedCameraNumbers = (List<int>)parameters[1];
                            System.DateTime startTime = (DateTime)parameters[2];
                            System.DateTime endTime = (DateTime)parameters[3];
                            TimeSpan timeDelta = (TimeSpan)parameters[4];

                            UInt32 dwErrorCode = 0;
                            UInt32 serverVersion = 0;
                            // Every frame is requested with this fixed width of 1000.
                            int width = 1000;

                            HikvisionInterop.ARCHIVER_Init();
                            // The callback delegates are kept in fields so they stay referenced
                            // for as long as native code may call them.
                            _frameMetadataCallback = new HikvisionInterop.METADATACALLBACK(OnFrameMetadata);
                            _frameDataCallback = new HikvisionInterop.FRAMEDATACALLBACK(OnFrameData);
                            _frameErrorCallback = new HikvisionInterop.ERRORCALLBACK(OnFrameError);
                            // The connect string is the device address and port joined by "|".
                            string connectpath = String.Format("{0}|{1}", Device.Address, Device.Port);
                            _connectId = HikvisionInterop.ARCHIVER_Connect(connectpath, Device.UserName, Device.Password, _frameMetadataCallback, _frameDataCallback, _frameErrorCallback, new IntPtr(0), ref serverVersion, ref dwErrorCode);
                            // A connect ID of -1 means the connection failed. The error code is
                            // reported and the worker ends, and the completion handler still runs.
                            if (_connectId == -1)
                            {
                                //Failed to connect 
                                RaiseSnapshotsErrorMessage(dwErrorCode);
                                return;
                            }

                            //Iterate through the cameras in the list.
                            foreach (int cameraNumber in selectedCameraNumbers)
                            {
                                DateTime requestedFrameTime = startTime;

                                // Cancellation is checked before each camera and before each frame
                                // request, so an abort takes effect after the current request.
                                if (_imageWorker.CancellationPending)
                                {
                                    break;
                                }

                                while(!_imageWorker.CancellationPending)
                                {
                                    // The archiver expects one-based channel strings, so camera
                                    // number 0 is requested as "1".
                                    string cameraString = (cameraNumber + 1).ToString();
                                    // A failed request is logged as a warning, and the loop goes
                                    // on with the next time step.
                                    if(!HikvisionInterop.ARCHIVER_RequestFrame(_connectId, _corelationId, cameraString, ConvertToZuluTimeFormat(requestedFrameTime), (UInt32)width))
                                        FireLogWarning(String.Format("Requested frame failed for camera = {0} at time = {1}", cameraString, requestedFrameTime.ToString()));


                                    // Requests run from startTime in interval steps up to and
                                    // including endTime. With start 10:00:00, end 10:00:10 and 5
                                    // s, frames are requested at :00, :05 and :10, and :15 ends
                                    // the loop. A zero interval never passes endTime, so only
                                    // cancellation stops it.
                                    requestedFrameTime = requestedFrameTime.Add(timeDelta);

                                    // The correlation ID grows by one per request across all
                                    // cameras, and it resets only in the completion handler.
                                    _corelationId++;

                                    if(requestedFrameTime > endTime)
                                        break;
                                } 
                            }
                            // Completion is reported both after a full run and after a
                            // cancellation break.
                            FireCommandCompleted(this, Command.ExportSnapshots);
                        }
                        catch (Exception exception)
                        {
                            // Only the message is forwarded. The original exception type and stack
                            // trace are not kept in the new exception.
                            FireException(new Exception(exception.Message));
                        }
        }

        string ConvertToZuluTimeFormat(DateTime requestedFrameTime)
        {
            // The time is formatted as is, with "Z" appended. Milliseconds are dropped and the
            // value is not converted to PRIDEVIO.
            string strDateTime = string.Format("{0:0000}-{1:00}-{2:00}T{3:00}:{4:00}:{5:00}.000Z",
            requestedFrameTime.Year, requestedFrameTime.Month, requestedFrameTime.Day,
            requestedFrameTime.Hour, requestedFrameTime.Minute, requestedFrameTime.Second);

            // The result has the form yyyy-MM-ddTHH:mm:ss.000Z, with zero-padded fields.
            return strDateTime;
        }

        public override void ExportSnapshotsAbort(Device device)
        {
            // Cancellation is only requested. The worker stops at its next check, and this method
            // does not wait for it.
            if (_imageWorker != null && _imageWorker.IsBusy)
            {
                _imageWorker.CancelAsync();
            }
            // Completion is raised at once, even when no worker is running.
            FireCommandCompleted(this, Command.ExportSnapshots);
        }

        /// <summary>
        /// Metadata callbacks from the archiver are accepted and ignored.
        /// </summary>
        void OnFrameMetadata(int correlationId, string message, int size, IntPtr pUser)
        {
        }

        #endregion Snapshot export
    }
}
