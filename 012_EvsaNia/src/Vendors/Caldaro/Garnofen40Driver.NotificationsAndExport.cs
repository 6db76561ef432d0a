/*
 * Connects to a recorder and its DC105E cameras, turns their event streams into driver
 * notifications, and exports recorded video from the recorder's storage into local files.
 * NotificationsStart clears the shared controller maps, starts background workers that connect
 * event controllers and equipment managers, and loads the recorder configuration. Every received
 * event then passes through ProcessEvent under _lockObject, which classifies it, re-signals camera
 * events to the recorder, acknowledges sensor alarms and raises a Notification. ExportVideo hands
 * an ExportInfo to a BackgroundWorker whose DoWork starts a separate thread for BeginVideoExport
 * and reports estimated progress while that thread copies clips. ExportVideoAbort cancels the
 * worker and waits for it, and NotificationsStop disconnects and clears everything
 * NotificationsStart set up.
 */
namespace EvsaNia.Vendors.Caldaro
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Text.RegularExpressions;
    using System.Threading;

    using VWSTORAGEACCESSCONTROLLERLib;
    using VWVIDEOEQUIPMENTMANAGERCONTROLLERLib;

    public partial class Garnofen40Driver : DeviceDriver
    {
        #region DeviceDriver Overrides

        /// <summary>
        /// Starts the listeners without waiting for them. The recorder worker and the camera
        /// workers run at the same time as the configuration load below, so _vosConfig can still be
        /// null when the first events arrive; SignalEventRecording and FindCameraNumberFromAlarm
        /// treat a null configuration as having nothing to signal or match.
        /// </summary>
        public override void NotificationsStart()
        {
            // The maps are cleared first because the start methods add entries with
            // Dictionary.Add, which throws if an address is still present from an earlier session.
            lock (_lockObject)
            {
                _equipmentManagers.Clear();
                _garnofen40EventControllers.Clear();
                _dc105EventControllers.Clear();
                _dc105CameraNumbers.Clear();
            }

            // The recorder connection runs on a worker because it keeps retrying until the
            // credentials test passes.
            BackgroundWorker notificationStarter = new BackgroundWorker();
            notificationStarter.DoWork += this.garnofen40NotificationStarter_DoWork;
            notificationStarter.RunWorkerAsync(this._device);            

            // A camera gets its own worker and event connection only when its address, model and
            // type are all set and its display model and type map to DC105E.
            foreach (Camera cam in this.Device.Cameras)
            {
                if (!string.IsNullOrEmpty(cam.Address) && !string.IsNullOrEmpty(cam.Model) && !string.IsNullOrEmpty(cam.Type))
                {
                    CaldaRoConfigurationVideoInputGeneralIpCameraType cameraType = Garnofen40DriverUtilities.GetVosCameraTypeFromDisplayType(cam.Model, cam.Type);
                    if (cameraType == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
                    {
                        notificationStarter = new BackgroundWorker();
                        notificationStarter.DoWork += this.dc105NotifacationStarter_DoWork;
                        notificationStarter.RunWorkerAsync(cam);
                    }
                }
            }

            // Stored XML settings take precedence; otherwise the configuration is read from the
            // device, and the returned message is discarded.
            if (!string.IsNullOrEmpty(this.Device.Settings))
            {
                this._vosConfig = (CaldaRoConfiguration)ConfigUtilities.GetDeserializedObjectFromXml(typeof(CaldaRoConfiguration), this.Device.Settings);
            }
            else
            {
                string message = string.Empty;
                this._vosConfig = Garnofen40DriverUtilities.GetVosConfig(this.Device.Address, this.Device.Port, out message);
            }
        }

        /// <summary>
        /// Runs on its own worker for each DC105E camera, and a non-Camera argument ends the work
        /// silently. When both the user name and the password are empty, default credentials are
        /// written onto the Camera object itself before connecting.
        /// </summary>
        private void dc105NotifacationStarter_DoWork(object sender, DoWorkEventArgs e)
        {
            Camera c = e.Argument as Camera;
            if (c == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(c.UserName) && string.IsNullOrEmpty(c.Password))
            {
                c.UserName = "admin";
                c.Password = "admin";
            }

            this.StartDC105Notifictions(c);
        }

        /// <summary>
        /// Blocks its worker thread until TestCredentialsSync succeeds, logging the device address
        /// and sleeping five seconds between attempts. There is no limit on attempts, so an
        /// unreachable recorder keeps this worker running for as long as the check fails.
        /// </summary>
        private void garnofen40NotificationStarter_DoWork(object sender, DoWorkEventArgs e)
        {
            Device device = e.Argument as Device;
            if (device == null)
            {
                return;
            }

            string mess = string.Empty;
            while (!this.TestCredentialsSync())
            {
                this.FireLogWarning(mess + device.Address);
                Thread.Sleep(5000);
            }

            // The connection is made under the same lock that the event handlers and
            // NotificationsStop take, so the recorder's maps are not read or cleared while entries
            // are being added.
            lock (_lockObject)
            {
                this.StartGarnofen40Notifications();
            }
        }

        /// <summary>
        /// Connects a non-blocking event controller on port 4444 of the camera, subscribed to
        /// equipment events and plain NVR40-OPTO inputs, and an equipment manager used later to
        /// acknowledge alarms. An existing controller or manager under the same address is
        /// disconnected and replaced. The camera map uses Add with no prior removal, so it depends
        /// on NotificationsStart or NotificationsStop having cleared it. Unlike the recorder path,
        /// this method runs without taking _lockObject.
        /// </summary>
        private void StartDC105Notifictions(Camera camera)
        {
            Garnofen40EventControllerEx eventController = new Garnofen40EventControllerEx();
            eventController.Blocking = 0;
            eventController.Port = 4444;
            eventController.Server = camera.Address;
            eventController.SubscribeWildcards("VIDEO_EQUIPMENT_*");
            eventController.SubscribeWildcards("NVR40-OPTO*");
            eventController.EventReceived += dc105EventController_EventReceived;

            if (this._dc105EventControllers.ContainsKey(camera.Address))
            {
                this._dc105EventControllers[camera.Address].Disconnect();
                this._dc105EventControllers.Remove(camera.Address);
            }

            eventController.Connect();
            this._dc105EventControllers.Add(camera.Address, eventController);
            this._dc105CameraNumbers.Add(camera.Address, camera);

            VWVideoEquipmentManagerCtrlClass equipmentManager = Garnofen40DriverUtilities.CreateEquipmentManager(camera.Address, camera.Port);
            if (this._equipmentManagers.ContainsKey(camera.Address))
            {
                this._equipmentManagers[camera.Address].Disconnect();
                this._equipmentManagers.Remove(camera.Address);
            }

            this._equipmentManagers.Add(camera.Address, equipmentManager);
            equipmentManager.Blocking = 0;
            equipmentManager.Connect();
        }

        /// <summary>
        /// Called with _lockObject held. Connects the recorder's equipment manager before the
        /// blocking event controller and stores both under the recorder address; the controller
        /// stored here is the one ProcessEvent later signals camera events onto.
        /// </summary>
        private void StartGarnofen40Notifications()
        {
            VWVideoEquipmentManagerCtrlClass equipmentManager = Garnofen40DriverUtilities.CreateEquipmentManager(this.Device.Address, this.Device.Port);
            equipmentManager.Connect();
            this._equipmentManagers.Add(this.Device.Address, equipmentManager);

            Garnofen40EventControllerEx eventController = new Garnofen40EventControllerEx();
            eventController.Blocking = 1;
            eventController.Port = 4444;
            eventController.Server = this.Device.Address;
            eventController.SubscribeWildcards("VIDEO_EQUIPMENT_*");
            eventController.SubscribeWildcards("GALTEBEX NVR40-OPTO-*");
            eventController.EventReceived += Garnofen40EventController_EventReceived;
            eventController.Connect();
            this._garnofen40EventControllers.Add(this.Device.Address, eventController);
        }

        /// <summary>
        /// Both handlers take _lockObject, so events from the recorder and from the cameras are
        /// processed one at a time. Each handler discards any exception, so a failure in
        /// ProcessEvent does not propagate back into the controller that raised the event.
        /// </summary>
        private void dc105EventController_EventReceived(object sender, string eventName, string eventData)
        {            
            try
            {
                lock (_lockObject)
                {
                    Garnofen40EventControllerEx eventController = sender as Garnofen40EventControllerEx;
                    ProcessEvent(eventController, eventName, eventData);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Has the same locking and exception handling as the camera handler. It is a separate
        /// method so that NotificationsStop can detach each handler from its own set of
        /// controllers.
        /// </summary>
        private void Garnofen40EventController_EventReceived(object sender, string eventName, string eventData)
        {            
            try
            {
                lock (_lockObject)
                {
                    Garnofen40EventControllerEx eventController = sender as Garnofen40EventControllerEx;
                    ProcessEvent(eventController, eventName, eventData);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// An empty eventData marks an event from a camera controller, which is identified only by
        /// the controller's Server address. Non-empty data comes from the recorder and carries the
        /// source fields parsed below. Events classified as Other end here, with no notification or
        /// signal.
        /// </summary>
        private void ProcessEvent(Garnofen40EventControllerEx eventCtrl, string eventName, string eventData)
        {
            // BLOBS is renamed to AD before classification and before any re-signalling, so a name
            // such as X_BLOBS_ALARM_ON travels on as X_AD_ALARM_ON.
            eventName = eventName.Replace("BLOBS", "AD");

            string vosSensorName = string.Empty;
            NotificationType notificationType = this.GetNotificationType(eventName, out vosSensorName);
            if (notificationType == NotificationType.Other)
            {
                return;
            }

            Notification notification = new Notification(notificationType);
            if (string.IsNullOrEmpty(eventData))
            {
                //DC105 Event 
                if (this._dc105EventControllers.ContainsKey(eventCtrl.Server))
                {
                    // The camera's notification is attributed to its parent device's address and
                    // to the camera's own number. Only Motion and Alarm are forwarded: the
                    // unchanged event name is signalled on that recorder's controller, followed by
                    // the camera's configured event-recording triggers. This branch sets no
                    // timestamp.
                    Camera sourceCam = this._dc105CameraNumbers[eventCtrl.Server];
                    notification.CameraNumbers.Add(sourceCam.Number);
                    notification.DeviceAddress = sourceCam.Device.Address;
                    if (this._garnofen40EventControllers.ContainsKey(sourceCam.Device.Address))
                    {
                        Garnofen40EventControllerEx eventController = this._garnofen40EventControllers[sourceCam.Device.Address];
                        if (notificationType == NotificationType.Motion || notificationType == NotificationType.Alarm)
                        {
                            eventController.Signal(eventName);
                            this.SignalEventRecording(sourceCam.Address, eventController);
                        }
                    }
                }
            }
            else
            {
                //NVR/ DVR Event
                string sourceName = eventCtrl.ExtractString("VideoSourceId", eventData);
                // The source name falls back from VideoSourceId to Name, and the source address
                // falls back from VideoSourceHostName to equipmentAddress.
                if (string.IsNullOrEmpty(sourceName))
                {
                    sourceName = eventCtrl.ExtractString("Name", eventData);
                }

                string sourceIp = eventCtrl.ExtractString("VideoSourceHostName", eventData);
                if (string.IsNullOrEmpty(sourceIp))
                {
                    sourceIp = eventCtrl.ExtractString("equipmentAddress", eventData);
                }

                // A negative result means no camera number could be read from the name, and such a
                // number is left out of the notification below.
                int cameraNumber = Garnofen40DriverUtilities.GetCameraNumberFromSourceName(sourceName);
                string channel = eventCtrl.ExtractString("Channel", eventData);

                // When the reporting source is a known DC105E camera, the event is credited to
                // that camera's device and number. It is re-signalled on the recorder's controller
                // under a name rewritten by GenerateDC105EventName.
                if (this._dc105CameraNumbers.ContainsKey(sourceIp))
                {
                    string deviceIp = this._dc105CameraNumbers[sourceIp].Device.Address;
                    int cameraid = this._dc105CameraNumbers[sourceIp].Number;

                    if (this._garnofen40EventControllers.ContainsKey(deviceIp))
                    {
                        Garnofen40EventControllerEx eventController = this._garnofen40EventControllers[deviceIp];

                        if (!string.IsNullOrEmpty(eventName))
                        {
                            string port4000EventName = this.GenerateDC105EventName(eventName, cameraid);
                            eventController.Signal(port4000EventName);
                            this.SignalEventRecording(sourceIp, eventController);
                        }
                    }

                    notification.DeviceAddress = deviceIp;
                    notification.CameraNumbers.Add(cameraid);
                }
                else
                {
                    // Otherwise the notification is attributed by address to the reporting source
                    // itself.
                    if (cameraNumber >= 0)
                    {
                        notification.CameraNumbers.Add(cameraNumber);
                    }

                    notification.DeviceAddress = sourceIp;
                }

                if (notification.Type == NotificationType.Alarm)
                {
                    //Need to convert input IDs received from NVR into physical port inputs
                    int evIn = eventCtrl.ExtractInteger("digitalInputTcpPort", eventData) - 6000;
                    // For example, a digitalInputTcpPort of 6003 gives input 3.
                    notification.PortInputs.Add(evIn);
                    // The camera number comes from the configured event recordings that name this
                    // event. It is -1 when no configuration is loaded or nothing matches.
                    notification.CameraNumbers.Add(this.FindCameraNumberFromAlarm(eventName));
                }
                else if (notification.Type == NotificationType.Motion)
                {
                    // A motion event whose camera number matches no camera of the device returns
                    // here, so no notification is fired for it. Otherwise that camera's configured
                    // event recordings are signalled on the controller that reported the event.
                    Camera c = this._device.Cameras.Find(delegate(Camera ca) { return ca.Number == cameraNumber; });
                    if (c == null)
                    {
                        return;
                    }
                    SignalEventRecording(c.Address, eventCtrl);
                }
                else if((notification.Type != NotificationType.Motion) && this._equipmentManagers.ContainsKey(notification.DeviceAddress) && !string.IsNullOrEmpty(vosSensorName))
                {
                    // Remaining sensor types are acknowledged on the equipment manager stored
                    // under the notification's address, which is reconnected first when its Status
                    // is 0. The alarm name is the sensor name with the channel in brackets, for
                    // example disk_full with channel 2 gives disk_full[2], or just the sensor name
                    // when no channel was sent.
                    VWVideoEquipmentManagerCtrlClass equipmentManager = this._equipmentManagers[notification.DeviceAddress];
                    if (equipmentManager.Status == 0)
                    {
                        equipmentManager.Connect();
                    }

                    string alarmName = string.Format("{0}[{1}]", vosSensorName, channel);
                    if (string.IsNullOrEmpty(channel))
                    {
                        alarmName = vosSensorName;
                    }

                    // A non-zero result only logs a warning, and the notification is still fired.
                    int ackresult = equipmentManager.AcknowledgeAlarm(alarmName);
                    if (ackresult != 0)
                    {
                        this.FireLogWarning("Garnofen40 Notification: Cannot AcknoledgeAlarm " + eventName);
                    }
                }

                // The timestamp is local time cut to whole seconds, so 12:00:05.734 becomes
                // 12:00:05.000.
                DateTime now = DateTime.Now;
                notification.Timestamp = now.AddMilliseconds(-now.Millisecond);
            }

            // Events that could not be tied to any address are dropped, for example a camera event
            // from a controller that is not in the camera map.
            if (!string.IsNullOrEmpty(notification.DeviceAddress))
            {
                this.FireNotificationReceived(notification);
            }
        }

        /// <summary>
        /// Finds the first configured video input whose IP camera address equals cameraAddress and
        /// signals each of its RecordOnEvent names on the given controller. A missing
        /// configuration, an empty input list or no match signals nothing. The search stops at the
        /// first matching input, even when that input has no recording settings.
        /// </summary>
        private void SignalEventRecording(string cameraAddress, Garnofen40EventControllerEx deviceEventController)
        {
            if (this._vosConfig == null)
            {
                return;
            }

            if (this._vosConfig.VideoInputList == null)
            {
                return;
            }

            if (this._vosConfig.VideoInputList.Length == 0)
            {
                return;
            }

            foreach (CaldaRoConfigurationVideoInput videoInput in this._vosConfig.VideoInputList)
            {
                if (videoInput.General.IpCamera.Address == cameraAddress)
                {
                    if (videoInput.Recording == null)
                    {
                        break;
                    }

                    if (videoInput.Recording.EventRecording == null)
                    {
                        break;
                    }

                    foreach (CaldaRoConfigurationVideoInputRecordingEventRecording er in videoInput.Recording.EventRecording)
                    {
                        deviceEventController.Signal(er.RecordOnEvent);
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// The greedy pattern spans from the first _AD to the last AD_ in the name. For example,
        /// VIDEO_EQUIPMENT_AD_1_AD_ALARM with camera 3 becomes VIDEO_EQUIPMENT_AD_5_AD_ALARM_ON:
        /// the span _AD_1_AD_ is replaced by _AD_5_AD_, and _ON is appended because the name did
        /// not already end with it. A name without such a span only gets the suffix.
        /// </summary>
        private string GenerateDC105EventName(string eventName, int cameraNumber)
        {
            string newEventName = Regex.Replace(eventName, "_AD.*AD_", string.Format("_AD_{0}_AD_", cameraNumber + 2));
            if (!newEventName.EndsWith("_ON"))
            {
                newEventName = newEventName + "_ON";
            }

            return newEventName;
        }

        /// <summary>
        /// Runs under _lockObject, so no event is processed while the maps are emptied. Each
        /// handler is detached before its controller disconnects, so the controllers no longer call
        /// into this driver; the equipment managers have no handler and are only disconnected.
        /// Clearing all four maps lets the next NotificationsStart add the same addresses again.
        /// </summary>
        public override void NotificationsStop()
        {
            lock (this._lockObject)
            {
                foreach (Garnofen40EventControllerEx eventController in this._garnofen40EventControllers.Values)
                {
                    eventController.EventReceived -= this.Garnofen40EventController_EventReceived;
                    eventController.Disconnect();
                }

                this.FireLogInfo("GARNOFEN40 notification listener stopped");
                foreach (Garnofen40EventControllerEx eventController in this._dc105EventControllers.Values)
                {
                    eventController.EventReceived -= this.dc105EventController_EventReceived;
                    eventController.Disconnect();
                }

                foreach (VWVideoEquipmentManagerCtrlClass equitpmentManager in this._equipmentManagers.Values)
                {
                    equitpmentManager.Disconnect();
                }

                this._equipmentManagers.Clear();
                this._garnofen40EventControllers.Clear();
                this._dc105EventControllers.Clear();
                this._dc105CameraNumbers.Clear();
            }
        }

        /// <summary>
        /// Matches by substring in a fixed order and returns at the first hit. Any VIDEO_EQUIPMENT
        /// name containing AD_ALARM or BLOBS_ALARM is Motion, including names that end in _OFF. In
        /// each sensor check, an ALARM_OFF name still sets vosSensorName but falls through. Unless
        /// a later check matches, that name ends as Other, and ProcessEvent then drops it.
        /// </summary>
        private NotificationType GetNotificationType(string eventName, out string vosSensorName)
        {
            vosSensorName = string.Empty;

            if (eventName.Contains("VIDEO_EQUIPMENT"))
            {
                if (eventName.Contains("AD_ALARM") || eventName.Contains("BLOBS_ALARM"))
                {
                    return NotificationType.Motion;
                }
            }

            if (eventName.Contains("VIDEO_EQUIPMENT_VIDEO_INPUT_INACTIVE") && eventName.Contains("ALARM"))
            {
                vosSensorName = "video_input_inactive";

                if (!eventName.Contains("ALARM_OFF"))
                {
                    return NotificationType.VideoLoss;
                }
            }

            if (eventName.Contains("VIDEO_EQUIPMENT_VIDEO_INPUT_FAILURE") && eventName.Contains("ALARM_ON"))
            {
                vosSensorName = "video_input_failure";

                if (!eventName.Contains("ALARM_OFF"))
                {
                    return NotificationType.VideoFailure;
                }
            }

            if (eventName.Contains("VIDEO_EQUIPMENT_CPU_FAN_SPEED") && eventName.Contains("ALARM"))
            {
                vosSensorName = "cpu_fan_speed";

                if (!eventName.Contains("ALARM_OFF"))
                {
                    return NotificationType.FanFailed;
                }
            }

            if (eventName.Contains("VIDEO_EQUIPMENT_SMART_FAILURE_PREDICTION") && eventName.Contains("ALARM"))
            {
                vosSensorName = "smart_failture_prediction";

                if (!eventName.Contains("ALARM_OFF"))
                {
                    return NotificationType.DiskFailed;
                }
            }

            if (eventName.Contains("VIDEO_EQUIPMENT_DISK_FULL") && eventName.Contains("ALARM"))
            {
                vosSensorName = "disk_full";

                if (!eventName.Contains("ALARM_OFF"))
                {
                    return NotificationType.DiskFull;
                }
            }

            if (eventName.Contains("VIDEO_EQUIPMENT_DISK_SPACE_THRESHOLD") && eventName.Contains("ALARM"))
            {
                vosSensorName = "disk_space_threshold";

                if (!eventName.Contains("ALARM_OFF"))
                {
                    return NotificationType.DiskSpaceLow;
                }
            }

            // All seven voltage event names share the sensor name voltage_core, so they are
            // acknowledged as the same alarm.
            if (eventName.Contains("VIDEO_EQUIPMENT_VOLTAGE_CORE_ALARM") ||
               eventName.Contains("VIDEO_EQUIPMENT_VOLTAGE_2_5_ALARM") ||
               eventName.Contains("VIDEO_EQUIPMENT_VOLTAGE_3_3_ALARM") ||
               eventName.Contains("VIDEO_EQUIPMENT_VOLTAGE_5_ALARM") ||
               eventName.Contains("VIDEO_EQUIPMENT_VOLTAGE_12_ALARM") ||
               eventName.Contains("VIDEO_EQUIPMENT_VOLTAGE_M5_ALARM") ||
               eventName.Contains("VIDEO_EQUIPMENT_VOLTAGE_M12_ALARM"))
            {
                if (eventName.Contains("ALARM"))
                {
                    vosSensorName = "voltage_core";

                    if (!eventName.Contains("ALARM_OFF"))
                    {
                        return NotificationType.SystemVoltage;
                    }
                }
            }

            if (eventName.Contains("VIDEO_EQUIPMENT_SYSTEM_CLOCK_NOT_SET") && eventName.Contains("ALARM"))
            {
                vosSensorName = "system_clock_not_set";

                if (!eventName.Contains("ALARM_OFF"))
                {
                    return NotificationType.SystemClockNotSet;
                }
            }

            if (eventName.Contains("VIDEO_EQUIPMENT_CPU_TEMPERATURE") && eventName.Contains("ALARM"))
            {
                vosSensorName = "cpu_temperature";
                if (!eventName.Contains("ALARM_OFF"))
                {
                    return NotificationType.AbnormalTemperature;
                }
            }

            if (eventName.Contains("VIDEO_EQUIPMENT_NETWORK_MEDIA_DISCONNECTED_1") && eventName.Contains("ALARM"))
            {
                vosSensorName = "network_media_disconnected_1";

                if (!eventName.Contains("ALARM_OFF"))
                {
                    return NotificationType.NetworkDisconnected;
                }
            }

            // Input alarms match on a substring. This covers both the GALTEBEX-prefixed names
            // from the recorder and the plain names subscribed by the cameras.
            if (eventName.Contains("NVR40-OPTO-"))
            {
                return NotificationType.Alarm;
            }

            return NotificationType.Other;
        }

        /// <summary>
        /// Returns the camera number parsed from the General.Name of the first video input whose
        /// RecordOnEvent entries include alarmName, compared case-insensitively. It returns -1 when
        /// the configuration is missing, has no inputs, or nothing matches.
        /// </summary>
        private int FindCameraNumberFromAlarm(string alarmName)
        {
            int cameraNumber = -1;
            if (this._vosConfig == null)
            {
                return cameraNumber;
            }

            if (this._vosConfig.VideoInputList == null || this._vosConfig.VideoInputList.Length == 0)
            {
                return cameraNumber;
            }

            foreach (CaldaRoConfigurationVideoInput videoInput in this._vosConfig.VideoInputList)
            {
                if (videoInput.Recording != null && videoInput.Recording.EventRecording != null)
                {
                    foreach (CaldaRoConfigurationVideoInputRecordingEventRecording er in videoInput.Recording.EventRecording)
                    {
                        if (er.RecordOnEvent.Equals(alarmName, StringComparison.OrdinalIgnoreCase))
                        {
                            cameraNumber = Garnofen40DriverUtilities.GetCameraNumberFromSourceName(videoInput.General.Name);
                            return cameraNumber;
                        }
                    }
                }
            }

            return cameraNumber;
        }

        /// <summary>
        /// Returns -1 when the video has no camera data. Otherwise it runs one storage query over
        /// the time range and sums GetRecordingSize for every returned row, so zero means no
        /// recordings were found. An Fps field that is not an integer makes int.Parse throw out of
        /// this method.
        /// </summary>
        public override long ExportVideoEstimatedFileSize(Video video, DateTime startTime, DateTime endTime)
        {
            CameraData cameraData = this.GetCameraData(video);
            if (cameraData == null)
            {
                return -1;
            }

            VWStorageAccessCtrlClass storageAccess = this.CreateStorageAccess();
            storageAccess.Blocking = 1;
            storageAccess.Connect();

            string startTimePridevio = Garnofen40DriverUtilities.ToStringPridevio(startTime);
            string endtimePridevio = Garnofen40DriverUtilities.ToStringPridevio(endTime);
            string sourceName = cameraData.SourceName;

            long estimatedFileSize = 0;

            CaldaRoConfigurationVideoInputGeneralIpCameraType cameraType = Garnofen40DriverUtilities.GetVosCameraTypeFromDisplayType(video.Camera.Model, video.Camera.Type);
            // The alternate stream of a DC105E camera is stored under the -SLAVE-2 source name,
            // and that of any other camera under -ALT; GetExportClips uses the same rule.
            if (cameraType == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
            {
                if (video.IsAlternateStream)
                {
                    sourceName = sourceName + "-SLAVE-2";
                }
            }
            else
            {
                if (video.IsAlternateStream)
                {
                    sourceName = sourceName + "-ALT";
                }
            }

            string queryData = string.Format("SourceName=\"{0}\",StartDate=\"{1}\",EndDate=\"{2}\"", sourceName, Garnofen40DriverUtilities.ToStringPridevio(startTime), Garnofen40DriverUtilities.ToStringPridevio(endTime));
            int requestId = storageAccess.DatabaseQuery(queryData);
            string result = string.Empty;
            // Each GetNext call returns one recording row, and the loop ends at the first empty
            // result.
            do
            {
                result = storageAccess.GetNext(requestId);
                if (string.IsNullOrEmpty(result))
                {
                    break;
                }

                string testStartDate = storageAccess.ExtractString("StartDate", result);
                string testStopDate = storageAccess.ExtractString("EndDate", result);
                string fps = storageAccess.ExtractString("Fps", result);
                estimatedFileSize = estimatedFileSize + storageAccess.GetRecordingSize(sourceName, int.Parse(fps), testStartDate, testStopDate);

            } while (!string.IsNullOrEmpty(result));

            if (requestId != -1)
            {
                storageAccess.ReleaseQuery(requestId);
            }

            storageAccess.Disconnect();

            return estimatedFileSize;
        }

        /// <summary>
        /// Only the first video is exported. The method throws if an export is still running or the
        /// camera has no data. The worker is created once and reused for later exports. ExportStart
        /// and 0% progress are reported as soon as the worker starts, before any clip is copied.
        /// </summary>
        public override void ExportVideo(Video[] videos, string filePath, DateTime startTime, DateTime endTime)
        {
            Video mainVideo = videos[0];
            if (this._exportWorker != null && this._exportWorker.IsBusy)
            {
                throw new Exception("Already in the middle of a video export!");
            }

            this._expectedTotalExportSize = 0;
            CameraData cameraData = this.GetCameraData(mainVideo);
            if (cameraData == null)
            {
                throw new Exception("Camera data is null!");
            }

            // The main video is assigned whenever the camera data does not already hold it.
            if (cameraData.Video != mainVideo)
            {
                cameraData.Video = mainVideo;
            }

            ExportInfo exportInfo = new ExportInfo(cameraData, filePath, startTime, endTime);

            if (this._exportWorker == null)
            {
                this._exportWorker = new BackgroundWorker();
                this._exportWorker.DoWork += VideoExportWorker_DoWork;
                this._exportWorker.WorkerSupportsCancellation = true;
            }

            // While _exportInPorgress is set, the status loop in VideoExportWorker_DoWork keeps
            // running; BeginVideoExport clears it only when every clip was exported.
            this._exportInPorgress = true;
            this._exportWorker.RunWorkerAsync(exportInfo);
            this.FireCommandVideoCompleted(mainVideo, Command.ExportStart);
            this.FireExportProgress(mainVideo, 0);
        }

        /// <summary>
        /// Requests cancellation, then blocks the caller and polls once a second until the worker's
        /// DoWork returns. The status loop checks for cancellation only between five-second sleeps,
        /// so this wait can last several seconds. ExportStop is reported even when no worker
        /// exists.
        /// </summary>
        public override void ExportVideoAbort(Video[] videos)
        {
            Video mainVideo = videos[0];
            if (this._exportWorker != null && this._exportWorker.WorkerSupportsCancellation)
            {
                this._exportWorker.CancelAsync();
                while (this._exportWorker.IsBusy)
                {
                    this.FireLogInfo("Waiting for video export thread to exit...");
                    Thread.Sleep(1000);
                }
            }

            this.FireCommandVideoCompleted(mainVideo, Command.ExportStop);
        }

        /// <summary>
        /// Appends a tag with the camera, device and clip times to the end of the exported file.
        /// The time zone offset is taken from the current local time in hours, so UTC+05:30 is
        /// stored as 5.5.
        /// </summary>
        protected override void WriteVideoFileFooter(Video video, VideoFile videoFile)
        {
            DateTimeOffset offset = new DateTimeOffset(DateTime.Now);

            VideoFileTag videoFileTag = new VideoFileTag();
            videoFileTag.TimeZoneOffset = (float)offset.Offset.TotalHours;
            videoFileTag.DeviceType = video.Camera.Device.Type;
            videoFileTag.DeviceTitle = video.Camera.Device.Title;
            videoFileTag.CameraTitle = video.Camera.Title;
            videoFileTag.CameraNumber = video.Camera.Number;
            videoFileTag.VideoStartTime = videoFile.StartTime;
            videoFileTag.VideoEndTime = videoFile.EndTime;
            videoFileTag.ShowDateTime = true;
            videoFileTag.IsEncrypted = this.IsVideoFileEncrypted(video);

            videoFileTag.AppendToFile(videoFile.Filepath);

            this.FireLogInfo("Write Video TAG to " + videoFile.Filepath);
        }

        /// <summary>
        /// Queries storage for the source over the export's time range and turns each returned row
        /// into a clip, merging a row into the previous clip when it starts exactly where that clip
        /// ended. The first clip keeps the requested path. Each later row gets _n inserted before
        /// the extension, where n is the number of clips kept so far, so out.xyz becomes out_1.xyz
        /// and then out_2.xyz. The total adds every row's expected size, merged rows included.
        /// </summary>
        private List<ExportClip> GetExportClips(VWStorageAccessCtrlClass storageAccess, ExportInfo exportInfo, out double expectedTotalSize)
        {
            expectedTotalSize = 0;
            List<ExportClip> exportClips = new List<ExportClip>();

            if (storageAccess.Status != 2)
            {
                storageAccess.Connect();
            }

            string sourceName = exportInfo.CameraData.SourceName;

            CaldaRoConfigurationVideoInputGeneralIpCameraType cameraType = Garnofen40DriverUtilities.GetVosCameraTypeFromDisplayType(exportInfo.CameraData.Camera.Model, exportInfo.CameraData.Camera.Type);
            if (cameraType == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
            {
                if (exportInfo.CameraData.Video.IsAlternateStream)
                {
                    sourceName = sourceName + "-SLAVE-2";
                }
            }
            else
            {
                if (exportInfo.CameraData.Video.IsAlternateStream)
                {
                    sourceName = sourceName + "-ALT";
                }
            }

            string queryData = string.Format("SourceName=\"{0}\",StartDate=\"{1}\",EndDate=\"{2}\"", sourceName, Garnofen40DriverUtilities.ToStringPridevio(exportInfo.VideoFile.StartTime), Garnofen40DriverUtilities.ToStringPridevio(exportInfo.VideoFile.EndTime));
            int requestId = storageAccess.DatabaseQuery(queryData);
            string result = string.Empty;
            int clipcount = 0;
            do
            {
                // Cancellation is checked before every row, so a cancelled export returns only the
                // clips listed so far.
                if (this._exportWorker.CancellationPending)
                {
                    break;
                }

                result = storageAccess.GetNext(requestId);
                if (string.IsNullOrEmpty(result))
                {
                    break;
                }

                string startDate = storageAccess.ExtractString("StartDate", result);
                string endDate = storageAccess.ExtractString("EndDate", result);
                string fps = storageAccess.ExtractString("Fps", result);

                DateTime dtstart = Garnofen40DriverUtilities.FromPridevioTime(startDate);
                DateTime dtend = Garnofen40DriverUtilities.FromPridevioTime(endDate);
                VideoFile vf = new VideoFile();
                vf.StartTime = dtstart;
                vf.EndTime = dtend;
                ExportClip exportClip = new ExportClip(exportInfo.CameraData.Video, vf);
                if (clipcount > 0)
                {
                    string extentionTag = string.Format(".{0}", this._device.Capabilities.ExportedVideoFileExtensions[1]);
                    string extension = string.Format("_{0}{1}", clipcount, extentionTag);
                    exportClip.VideoFile.Filepath = exportInfo.VideoFile.Filepath.Replace(extentionTag, extension);
                }
                else
                {
                    exportClip.VideoFile.Filepath = exportInfo.VideoFile.Filepath;
                }

                exportClip.ClipInfo = result;
                exportClip.ExpectedClipSize = storageAccess.GetRecordingSize(sourceName, int.Parse(fps), startDate, endDate);
                // Rows are merged only when the gap is exactly zero. A clip ending at 10:05:00
                // followed by a row starting at 10:05:00 becomes one clip ending where the row
                // ends, while a row starting at 10:05:01 becomes a new clip.
                if (exportClips.Count == 0)
                {
                    exportClips.Add(exportClip);
                    clipcount = exportClips.Count;
                }
                else
                {
                    double test = Math.Abs((exportClips[clipcount - 1].VideoFile.EndTime.Subtract(exportClip.VideoFile.StartTime)).TotalSeconds);
                    if (test == 0)
                    {
                        ExportClip ec = exportClips[clipcount - 1];
                        ec.VideoFile.EndTime = exportClip.VideoFile.EndTime;
                        exportClips[clipcount - 1] = ec;
                    }
                    else
                    {
                        exportClips.Add(exportClip);
                        clipcount = exportClips.Count;
                    }
                }

                expectedTotalSize = expectedTotalSize + exportClip.ExpectedClipSize;

            } while (!string.IsNullOrEmpty(result));

            return exportClips;
        }

        /// <summary>
        /// Runs on the dedicated thread started by VideoExportWorker_DoWork. It opens its own
        /// blocking storage connection with no timeout and lists the clips. Each clip is copied
        /// into a temporary .asf file, which is then renamed to the clip's final path and tagged
        /// with a footer.
        /// </summary>
        private void BeginVideoExport(object exportInfo)
        {
            this._currentPercent = 0;
            ExportInfo exInfo = (ExportInfo)exportInfo;
            VWStorageAccessCtrlClass storageAccess = new VWStorageAccessCtrlClass();
            storageAccess.Port = 11001;
            storageAccess.TunnelPort = this.Device.Port;
            storageAccess.Server = this.Device.Address;
            storageAccess.Blocking = 1;
            storageAccess.TimeOut = -1;
            string atClipfile = string.Empty;
            bool exportFailed = false;
            try
            {
                storageAccess.Connect();
                // The expected total is written straight into the field shared with the status
                // loop.
                List<ExportClip> exportClips = this.GetExportClips(storageAccess, exInfo, out this._expectedTotalExportSize);
                int exportSucceed = 0;

                foreach (ExportClip exportClip in exportClips)
                {
                    if (this._exportWorker.CancellationPending)
                    {
                        break;
                    }

                    this._currentExportClip = exportClip;
                    string sourceName = storageAccess.ExtractString("Sourcename", exportClip.ClipInfo);
                    int fps = storageAccess.ExtractInteger("Fps", exportClip.ClipInfo);
                    string startTime = Garnofen40DriverUtilities.ToStringPridevio(exportClip.VideoFile.StartTime);
                    string endTime = Garnofen40DriverUtilities.ToStringPridevio(exportClip.VideoFile.EndTime);

                    string extentionTag = string.Format(".{0}", this._device.Capabilities.ExportedVideoFileExtensions[1]);
                    // The temporary name is the final path with its extension removed, followed by
                    // the current tick count and .asf; at tick count 123, out.xyz becomes
                    // out123.asf. Replacing that suffix with the extension tag later restores
                    // out.xyz.
                    string targetFile = exportClip.VideoFile.Filepath.Replace(extentionTag, string.Empty);
                    string clipTag = string.Format("{0}.asf", DateTime.Now.Ticks.ToString());
                    targetFile += clipTag;

                    // If cancellation arrives here, nothing is copied for this clip: the footer is
                    // written to the path derived from the temporary name, and the loop ends.
                    if (this._exportWorker.CancellationPending)
                    {
                        exportClip.VideoFile.Filepath = targetFile.Replace(".asf", extentionTag);
                        this.WriteVideoFileFooter(exportClip.Video, exportClip.VideoFile);
                        break;
                    }

                    // The temporary path is published in _currentExportClip so the status loop can
                    // rename it to .aborted when cancelling. It is also kept in atClipfile so the
                    // catch block can delete that renamed file.
                    this._currentExportClip.VideoFile.Filepath = targetFile;
                    atClipfile = targetFile;
                    this.FireLogInfo("Begin new video export file " + targetFile);

                    // Export the asf clip file
                    int ret = storageAccess.RemoteCopy(sourceName, fps, targetFile, startTime, endTime);
                    // A failed copy only logs a warning, unless it is the only clip, in which case
                    // the failure is also reported. Either way, the rename below runs only if the
                    // copy produced a file.
                    if (ret != 0)
                    {
                        this.FireLogWarning("Warning, unable to export clip fragment " + targetFile);
                        if (exportClips.Count == 1)
                        {
                            string error = storageAccess.GetLastError();
                            this.FireCommandVideoFailed(exportClips[0].Video, Command.ExportVideo, "Unable to export video. " + error);
                            this.FireException(new Exception("Unable to export video. " + error));
                        }
                    }

                    string finalFile = targetFile.Replace(clipTag, extentionTag);

                    // Change the extension of the ASF file once exported
                    if (File.Exists(targetFile))
                    {
                        // An existing file at the final path is deleted first, because File.Move
                        // fails when the destination already exists.
                        if (File.Exists(finalFile))
                        {
                            File.Delete(finalFile);
                        }

                        File.Move(targetFile, finalFile);
                        Thread.Sleep(5000);

                        exportClip.VideoFile.Filepath = finalFile;

                        // once a file is exported, write the tags
                        this.FireLogInfo("Begin write tag to file " + finalFile);
                        this.WriteVideoFileFooter(exportClip.Video, exportClip.VideoFile);
                        exportSucceed++;
                        this.FireLogInfo("Exported video file " + finalFile);
                    }
                }

                // Success is declared only when every clip was renamed; with no clips at all, both
                // counts are zero and the export also counts as complete. _currentPercent is set
                // to LowBandwidthPortShift, which the status loop compares against to stop sending
                // intermediate progress.
                if (exportSucceed == exportClips.Count)
                {
                    this._exportInPorgress = false;
                    if (this._exportWorker.IsBusy)
                    {
                        this._exportWorker.CancelAsync();
                    }

                    this._currentPercent = Garnofen40Driver.LowBandwidthPortShift;
                    this.FireLogInfo("Export Session is 100% completed!");
                }
                else
                {
                    this.FireLogInfo("Exported clip does not equal total clip count");
                }
            }
            catch (Exception exc)
            {
                // A ThreadAbortException raised by the status loop's Abort call is logged but not
                // reported as a failure. For any exception, the .aborted file that the status loop
                // may have moved the current clip to is deleted; File.Delete does nothing when
                // that file is absent.
                this.FireLogWarning(exc.Message + exc.StackTrace);
                if (!(exc is ThreadAbortException))
                {
                    exportFailed = true;
                    this.FireCommandVideoFailed(exInfo.CameraData.Video, Command.ExportVideo, "Unable to export video. " + exc.Message);
                }

                if (!string.IsNullOrEmpty(atClipfile))
                {
                    atClipfile = atClipfile.Replace(".asf", ".aborted");
                    File.Delete(atClipfile);
                }
            }
            finally
            {
                storageAccess.Disconnect();
                storageAccess = null;
                // Reports the final progress and completion even after a cancellation; an exception
                // is reported as a failure instead.
                if (!exportFailed)
                {
                    this.FireExportProgress(exInfo.CameraData.Video, Garnofen40Driver.LowBandwidthPortShift);
                    this.FireCommandVideoCompleted(exInfo.CameraData.Video, Command.ExportVideo);
                }
            }

            this.FireLogInfo("Exit Export Thread");
        }

        /// <summary>
        /// Starts BeginVideoExport on a named foreground STA thread. The worker thread then reports
        /// estimated progress every five seconds until that thread ends or clears
        /// _exportInPorgress. The percentage is a time-based estimate, not a measure of copied
        /// data.
        /// </summary>
        private void VideoExportWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            ExportInfo info = (ExportInfo)e.Argument;
            e.Result = info;

            this._exportWorkerThread = new Thread(new ParameterizedThreadStart(BeginVideoExport));
            this._exportWorkerThread.Name = "Garnofen40VideoExportWorkerThread";
            this._exportWorkerThread.IsBackground = false;
            this._exportWorkerThread.SetApartmentState(ApartmentState.STA);
            this._exportWorkerThread.Start(e.Argument);

            // The first check comes five seconds after the export thread starts.
            Thread.Sleep(5000);

            int percent = 0;
            while (this._exportInPorgress && this._exportWorkerThread.IsAlive)
            {
                // On cancellation, the clip currently being written is renamed to .aborted, and
                // the export thread is lowered to background and aborted. Any failure there is
                // logged, and the thread reference is cleared either way.
                if (this._exportWorker.CancellationPending)
                {
                    e.Cancel = true;
                    if (this._exportWorkerThread != null)
                    {
                        string targetFile = this._currentExportClip.VideoFile.Filepath.Replace(".asf", ".aborted");

                        try
                        {
                            File.Move(this._currentExportClip.VideoFile.Filepath, targetFile);
                            this._exportWorkerThread.Priority = ThreadPriority.Lowest;
                            this._exportWorkerThread.IsBackground = true;
                            this._exportWorkerThread.Abort();
                        }
                        catch (Exception exc)
                        {
                            this.FireLogWarning(exc.Message + targetFile);
                        }
                        finally
                        {
                            this._exportWorkerThread = null;
                        }
                    }

                    break;
                }

                Thread.Sleep(5000);

                // calculate the percentage of export progress
                if (percent > 70 && percent < 99)
                {
                    // The estimate rises 2 points per tick up to 72, then 1 point per tick, and
                    // holds at 99. Starting from 0, it reaches 72 after 36 ticks (three minutes)
                    // and 99 after 27 more.
                    percent++;
                }
                else if (percent >= 99)
                {
                    percent = 99;
                }
                else
                {
                    percent = percent + 2;
                }

                // Progress stops once BeginVideoExport has set the completion marker, which leaves
                // the final value to its finally block.
                if (this._exportWorkerThread.IsAlive)
                {
                    if (this._currentPercent != Garnofen40Driver.LowBandwidthPortShift)
                    {
                        this.FireExportProgress(info.CameraData.Video, percent);
                    }
                }
            }

            this.FireLogInfo("Exit Status Reporting Thread.");
        }
        #endregion
    }
}
