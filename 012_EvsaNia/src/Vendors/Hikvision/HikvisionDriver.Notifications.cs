/*
 * Receives alarm callbacks pushed by the native device SDK and turns them into Notification
 * objects raised through FireNotificationReceived. NotificationsStart registers
 * Device_Notification as the SDK message callback and opens a listener on the device's
 * notification port. NotificationsStop shuts the listener down on a BackgroundWorker. Each
 * callback is routed by its command code in HandleNotification to a handler for that payload
 * format, which marshals the native struct, maps the alarm type to a NotificationType and a text,
 * resolves the sender's address and turns raw channel indexes into camera numbers. Timestamps are
 * shifted by a device-to-PC clock delta per address, captured while notifications are starting.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using EvsaNia;
using FenvoBex.TruNav.CommonUi;

namespace EvsaNia.Vendors.Hikvision
{
    public partial class HikvisionDriver : DeviceDriver
    {
        #region Public methods unique to this device driver

        /// <summary>
        /// With a zero _referenceCount this calls Initialize; otherwise it increments the count.
        /// StopNotificationListener undoes this: it calls Shutdown at a count of one and decrements
        /// otherwise. The count changes and the clock delta is captured even when the listener is
        /// already running, before the early return below. The callback and listener are installed
        /// only once, while _notificationsStarted is false.
        /// </summary>
        public override void NotificationsStart()
        {
            if (_referenceCount == 0)
            {
                Initialize();
            }
            else
            {
                ++_referenceCount;
            }

            // The clock reference is fetched only while _deviceTimePcTimeDelta has no value. After
            // the first successful fetch, later starts skip the extra connect and disconnect.
            if (!_deviceTimePcTimeDelta.HasValue)
            {
                GetDeviceDateTimeReferenceForNotifications(this.Device);
            }    

            // A repeated start returns here, so the callback is not registered a second time and
            // no second listener is opened.
            if (_notificationsStarted)
            {
                return;
            }

            // Keeping the delegate in a field keeps it reachable while native code holds its
            // function pointer. A delegate passed only as a temporary could be garbage-collected,
            // and the SDK would then call into a collected delegate.
            _notificationsCallback = Device_Notification;

            // Registration happens before the listener opens. If it fails, the exception leaves
            // _notificationsStarted false, so a later call tries the whole sequence again.
            if (!HikvisionInterop.NET_DVR_SetDVRMessageCallBack_V30(_notificationsCallback, 0))
            {
                throw new Exception("Couldn't install notification callback");
            }

            // The same delegate is passed to the listener together with the device's
            // NotificationPort. A negative handle means the listener did not open.
            _listenHandle = HikvisionInterop.NET_DVR_StartListen_V30(null, Device.NotificationPort, _notificationsCallback, 0);

            if (_listenHandle < 0)
            {
                throw new Exception("Couldn't start notification listener: " + GetErrorMessage());
            }

            // The flag is set only after both native calls have succeeded; NotificationsStop
            // checks it before doing anything.
            _notificationsStarted = true;
            string message = string.Format("HikVision notification listener started on port {0}", Device.NotificationPort);
            FireLogInfo(message);

            FireCommandCompleted(this, Command.NotificationsStart);
        }

        /// <summary>
        /// Records the device-to-PC clock delta for the device's address, once per address. It
        /// skips devices that are not connected and addresses already stored. If no session is open
        /// (_userId &lt; 0) it opens one synchronously, reads the device time and stores the delta,
        /// then disconnects. Any exception marks the device disconnected and logs a warning instead
        /// of rethrowing, so NotificationsStart still continues and timestamps for that address
        /// fall back to PC time.
        /// </summary>
        protected void GetDeviceDateTimeReferenceForNotifications(Device device)
        {
            try
            {
                if (!device.IsConnected)
                {
                    return;
                }

                // Each address is stored at most once; later calls for the same address return
                // here without touching the device.
                if (_notificationDeviceTimePcTimeDelta.ContainsKey(device.Address))
                {
                    return;
                }
               
                if (_userId < 0)
                {
                    LocalConnectSync();
                }   

                GetDeviceDateTime();
                // _deviceTimePcTimeDelta is nullable, and its value is read right after
                // GetDeviceDateTime. If it still has no value, .Value throws and control goes to
                // the catch block below.
                _notificationDeviceTimePcTimeDelta.Add(device.Address, _deviceTimePcTimeDelta.Value);

                LocalDisconnectSync();
                return;
            }
            catch (Exception ex)
            {
                //we could not connect so mark it as disconnected; don't throw an exception
                device.IsConnected = false;
                string message = string.Format("Could not get device date time because could not connect to device {0}.  Nofications will use PC time as reference time. This may cause issues when playing back video from notification's link.",
                                                this.Device.Address);
                FireLogWarning(message);
                return;
            }
        }

        /// <summary>
        /// Returns quietly if the listener was never started or has no valid handle. Otherwise the
        /// real work runs in StopNotificationListener on a BackgroundWorker. This method therefore
        /// returns before the listener has stopped, and the handle, reference count and started
        /// flag change later on the worker thread.
        /// </summary>
        public override void NotificationsStop()
        {
            if (!_notificationsStarted)
            {
                return;
            }

            if (_listenHandle < 0)
            {
                return;
            }

            // NotificationsStop() may be called multiple times here with this being the only way 
            // to get it stopped.
            using (BackgroundWorker worker = new BackgroundWorker())
            {
                worker.DoWork += new DoWorkEventHandler(this.StopNotificationListener);
                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs as the worker's DoWork handler. If the native stop fails, it throws before any
        /// state has changed, so _listenHandle and _notificationsStarted keep their values and a
        /// later NotificationsStop can try again.
        /// </summary>
        public void StopNotificationListener(object sender, DoWorkEventArgs e)
        {
            if (!HikvisionInterop.NET_DVR_StopListen_V30(_listenHandle))
            {
                throw new Exception("Couldn't stop notification listener:  " + GetErrorMessage());
            }

            FireLogInfo("HikVision notification listener stopped");

            // Setting the handle to -1 makes the negative-handle guard in NotificationsStop treat
            // the listener as gone.
            _listenHandle = -1;
            // Mirrors NotificationsStart: a count of one shuts the SDK down, and a higher count is
            // decremented.
            if (_referenceCount == 1)
            {
                Shutdown();
            }
            else
            {
                --_referenceCount;
            }

            _notificationsStarted = false;
            FireCommandCompleted(this, Command.NotificationsStop);
        }

        #endregion

        #region Protected methods unique to this device driver HikVision

        /// <summary>
        /// Entry point the SDK calls for every pushed message. Everything thrown while marshalling
        /// or handling is caught here and reported through FireException with only the original
        /// message text, so exceptions do not travel back into the native caller. bufferLen and
        /// buffer2 are not passed on.
        /// </summary>
        protected void Device_Notification(int command, IntPtr alarmSource, IntPtr alarmData, uint bufferLen, IntPtr buffer2)
        {
            try
            {
                HandleNotification(command, alarmSource, alarmData);
            }
            catch (Exception ex)
            {
                FireException(new Exception(String.Format("Error at Handling Notifications. {0}", ex.Message)));
            }
        }

        /// <summary>
        /// Casts the raw command code to CommandType and sends alarmSource (the sender description)
        /// and alarmData (the payload) to the handler for that format. Commands without a case fall
        /// through to the default and are dropped without a log entry.
        /// </summary>
        protected void HandleNotification(int command, IntPtr alarmSource, IntPtr alarmData)
        {
            var commandType = (CommandType)command;
            switch (commandType)
            {
                case CommandType.AlarmMessage:
                case CommandType.AlarmMessage_goVision:
                case CommandType.AlarmMessage_V30:
                case CommandType.AlarmMessage_V30_goVision:
                    {
                        // The four older command codes share one handler; commandType goes along
                        // because HandleAlarmMessage uses it to choose between the
                        // NET_DVR_ALARMINFO and NET_DVR_ALARMINFO_V30 layouts.
                        HandleAlarmMessage(commandType, alarmSource, alarmData);
                    }
                    break;

                case CommandType.AlarmMessage_V40:
                    {
                        // V40 payloads have their own fixed header and a trailing int array, so
                        // they need the separate handler.
                        HandleAlarmMessage_V40(alarmSource, alarmData);
                    }
                    break;

                case CommandType.AlarmRuleMessage:
                    {
                        HandleVcaAlarmMessage(alarmSource, alarmData);
                    }
                    break;

                case CommandType.AlarmDeFocus:
                    {
                        HandleVcaDefocusDetection(alarmSource, alarmData);
                    }
                    break;

                case CommandType.AlarmSceneChangeDetectionMessage:
                    {
                        HandleVcaSceneChangeDetection(alarmSource, alarmData);
                    }
                    break;

                case CommandType.AlarmUploadFaceSnapMessage:
                    {
                        HandleVcaFaceSnapshotAlarm(alarmSource, alarmData);
                    }
                    break;

                case CommandType.AlarmFaceDetection:
                    {
                        HandleVcaFaceDetection(alarmSource, alarmData);
                    }
                    break;

                case CommandType.AlarmAudioException:
                    {
                        HandleAudioException(alarmSource, alarmData);
                    }
                    break;

                case CommandType.AlarmOsborneHoffmanReceiver:
                    {
                        HandleAlarmOsborneHoffmanReceiver(alarmSource, alarmData);
                    }
                    break;
                case CommandType.AlarmPdcUploaded:
                    {
                        HandleAlarmPdcPeopleCounting(alarmSource, alarmData);
                    }
                    break;

                case CommandType.AlarmFireDetection:
                    {
                        HandleFireDetectionAlarm(alarmSource, alarmData);
                    }
                    break;

                case CommandType.AlarmThermometryDifference:
                    {
                        HandleThermometryDifferenceAlarm(alarmSource, alarmData);
                    }
                    break;

                case CommandType.AlarmThermometryDetection:
                    {
                        HandleThermometryAlarm(alarmSource, alarmData);
                    }
                    break;

                case CommandType.AlarmItsPlateMessage:
                    {
                        HandleAutoNumberPlateRecognitionAlarm(alarmSource, alarmData);
                    }
                    break;

                case CommandType.AlarmVcaInJsonFormat:
                    {
                        HandleAlarmVcaInJsonXmlFormat(alarmSource, alarmData);
                    }
                    break;

                case CommandType.AlarmVideoQualityDiagnostics:
                    {
                        HandleVideoQualityDiagnostics(alarmSource, alarmData);
                    }
                    break;

                // Unknown command codes are ignored silently, whereas unknown alarm types inside a
                // known command are logged by GetNotificationType.
                default:
                    break;
            }
        }

        /// <summary>
        /// Handles the fixed-layout alarm structs of the older command codes. It decodes the
        /// struct, maps the alarm type to a NotificationType, and stops early for Spam. It collects
        /// the input number and a per-channel flag array, in which a nonzero entry marks an
        /// affected channel. It then resolves the sender address, MAC address and timestamp, and
        /// raises or drops the notification depending on its type.
        /// </summary>
        protected void HandleAlarmMessage(CommandType command, IntPtr alarmSource, IntPtr alarmData)
        {
            NotificationType deviceNotificationType;
            int alarmInputNumber;
            int[] alarmOutputNumber;
            int[] alarmRelateChannel;
            AlarmType alarmType;

            // Only AlarmMessage and AlarmMessage_goVision use the older layout; every other
            // command routed here uses the V30 layout.
            if ((command == CommandType.AlarmMessage) || (command == CommandType.AlarmMessage_goVision))
            {
                var alarmInfo = new NET_DVR_ALARMINFO();
                alarmInfo = (NET_DVR_ALARMINFO)Marshal.PtrToStructure(alarmData, typeof(NET_DVR_ALARMINFO));
                alarmType = (AlarmType)alarmInfo.AlarmType;
                deviceNotificationType = GetNotificationType(alarmType);
                // GetNotificationType returns Spam for unknown alarm types after logging them, so
                // those stop here before any address lookup.
                if (deviceNotificationType == NotificationType.Spam)
                {
                    return;
                }

                alarmInputNumber = alarmInfo.AlarmInputNumber;

                alarmOutputNumber = alarmInfo.AlarmOutputNumber;

                // For Alarm (switch inputs and OEM events), the flags come from
                // AlarmRelateChannel; for every other type they come from the Channel array.
                if (deviceNotificationType == NotificationType.Alarm)
                {
                    alarmRelateChannel = alarmInfo.AlarmRelateChannel;
                }
                else
                {
                    alarmRelateChannel = alarmInfo.Channel;
                }
            }
            else
            {
                var alarmInfo = new NET_DVR_ALARMINFO_V30();
                alarmInfo = (NET_DVR_ALARMINFO_V30)Marshal.PtrToStructure(alarmData, typeof(NET_DVR_ALARMINFO_V30));
                alarmType = (AlarmType)alarmInfo.AlarmType;
                deviceNotificationType = GetNotificationType(alarmType);
                if (deviceNotificationType == NotificationType.Spam)
                {
                    return;
                }
                alarmInputNumber = alarmInfo.AlarmInputNumber;

                alarmOutputNumber = new int[alarmInfo.AlarmOutputNumber.Length];
                for (int i = 0; i < alarmInfo.AlarmOutputNumber.Length; i++)
                {
                    alarmOutputNumber[i] = alarmInfo.AlarmOutputNumber[i];
                }

                // NotificationChannelMap applies the same Alarm-or-Channel choice to the V30
                // struct and returns a fresh int array.
                alarmRelateChannel = NotificationChannelMap(deviceNotificationType, alarmInfo);
            }
            var devNotification = new EvsaNia.Notification(deviceNotificationType);
            // GetNotificationText returns an empty string for types it has no text for; the Other
            // branch below relies on that.
            devNotification.Message = GetNotificationText(alarmType);

            NET_DVR_ALARMER AlarmInfo;
            AlarmInfo = new NET_DVR_ALARMER();
            // alarmSource points to a NET_DVR_ALARMER that describes the sending device:
            // addresses, MAC, serial number and start of the IP channel numbers.
            AlarmInfo = (NET_DVR_ALARMER)Marshal.PtrToStructure(alarmSource, typeof(NET_DVR_ALARMER));
            string deviceAddress = new string(AlarmInfo.DeviceIpAddress);
            deviceAddress = deviceAddress.TrimEnd('\0');
            // Falls back to the socket address when the device address is empty. If both are empty
            // the notification is dropped, because it cannot be attributed to a device.
            if (string.IsNullOrEmpty(deviceAddress))
            {
                deviceAddress = new string(AlarmInfo.SocketIpAddress);
                deviceAddress = deviceAddress.TrimEnd('\0');
                if (deviceAddress.Length > 0)
                {
                    devNotification.DeviceAddress = deviceAddress;
                }
                else
                {
                    return;
                }
            }
            else
            {
                devNotification.DeviceAddress = deviceAddress;
            }

            // The MAC address is copied only when MacAddressValid is exactly 1.
            if (AlarmInfo.MacAddressValid == 1)
            {
                devNotification.MacAddress = AlarmInfo.MacAddress;
            }

            // Uses the clock delta stored for this address, or plain PC time if none was captured.
            devNotification.Timestamp = GetDeviceDateTimeForNotifications(devNotification.DeviceAddress);

            switch (deviceNotificationType)
            {
                case NotificationType.Alarm:
                    {
                        // A negative input number means no input can be reported, so the alarm is
                        // dropped without being raised.
                        if (alarmInputNumber < 0)
                        {
                            break;
                        }

                        // Every flagged index is added as a camera number exactly as it is,
                        // without the DynamicCameraChannelNumber mapping that the Motion branch
                        // uses.
                        for (int i = 0; i < alarmRelateChannel.Length; i++)
                        {
                            if (alarmRelateChannel[i] != 0)
                            {
                                devNotification.CameraNumbers.Add(i);
                                //if alarm was played back, overide the alarm input number to be the same as the alarm relate channel
                                //because the playback may not have the same number of alarm inputs
                                if ((alarmInputNumber >= 32) && (alarmInputNumber != i))
                                {
                                    // Example: input 40 with flags at indexes 3 and 7. At index 3
                                    // the input becomes 3; at index 7 the input is already below
                                    // 32, so it stays 3 and port 4 is reported.
                                    alarmInputNumber = i;
                                }
                            }
                        }
                        // Ports are reported 1-based, so input 0 becomes port 1.
                        devNotification.PortInputs.Add(alarmInputNumber + 1);
                        FireNotificationReceived(devNotification);
                    }
                    break;

                // These types are raised with only address, MAC, timestamp and message; no camera
                // or port numbers are added.
                case NotificationType.DiskFailed:
                case NotificationType.DiskFull:
                case NotificationType.DiskNotFormatted:
                case NotificationType.DiskSpaceLow:
                case NotificationType.NetworkFailure:
                case NotificationType.VideoFailure:
                case NotificationType.IllegalAccess:
                case NotificationType.MismatchPalNtsc:
                case NotificationType.IpConflicted:
                case NotificationType.RecordAbnormal:
                case NotificationType.AbnormalShutdown:
                case NotificationType.WatchdogReboot:
                    {
                        FireNotificationReceived(devNotification);
                    }
                    break;

                case NotificationType.Other:
                    {
                        // UnexpectedVideoFormatNtscPal, AbnormalShutdown and WatchdogReboot map to
                        // Other, and each has its own case in GetNotificationText. An empty
                        // message suppresses the notification.
                        if (!string.IsNullOrEmpty(devNotification.Message))
                        {
                            FireNotificationReceived(devNotification);
                        }
                    }
                    break;

                case NotificationType.LensCovered:
                case NotificationType.Motion:
                case NotificationType.VideoLoss:
                    {
                        // A null or empty flag array ends the branch without raising anything.
                        if (alarmRelateChannel == null || alarmRelateChannel.Length == 0) { break; }
                        int camChannel = 0;
                        for (int i = 0; i < alarmRelateChannel.Length; i++)
                        {
                            if (alarmRelateChannel[i] != 0)
                            {
                                // For serial numbers containing one of these four model strings,
                                // indexes above 31 are moved up by one before mapping. Example:
                                // index 32 becomes 33; with StartIPChan 1
                                // DynamicCameraChannelNumber returns 34, and otherwise 33.
                                if (AlarmInfo.SerialNumber.Contains("TVR1208HD") || AlarmInfo.SerialNumber.Contains("TVR1216HD") ||
                                    AlarmInfo.SerialNumber.Contains("TVR1232HD") || AlarmInfo.SerialNumber.Contains("TVR1264HD"))
                                {
                                    if (i > 31)
                                    {
                                        camChannel = DynamicCameraChannelNumber(i + 1, AlarmInfo);
                                    }
                                    else
                                    {
                                        camChannel = DynamicCameraChannelNumber(i, AlarmInfo);
                                    }
                                }
                                else
                                {
                                    camChannel = DynamicCameraChannelNumber(i, AlarmInfo);
                                }
                                devNotification.CameraNumbers.Add(camChannel);
                            }
                        }
                        FireNotificationReceived(devNotification);
                    }
                    break;

                // These types are accepted but never raised.
                case NotificationType.AlarmCleared:
                case NotificationType.AbnormalTemperature:
                case NotificationType.AuthenticationLockUp:
                case NotificationType.DevicePoweredUp:
                case NotificationType.DiagnosticsPollingFailed:
                case NotificationType.FanFailed:
                case NotificationType.Heartbeat:
                case NotificationType.NetworkDisconnected:
                case NotificationType.RecordingStarted:
                case NotificationType.RecordingStopped:
                case NotificationType.Spam:
                case NotificationType.SystemClockNotSet:
                case NotificationType.SystemVoltage:
                    {
                        //ignored
                    }
                    break;

            }
        }


        /// <summary>
        /// Handles V40 payloads. A fixed header carries the alarm type and a union of per-type
        /// details, and AlarmData points to a separate array of ints (channel or disk numbers) read
        /// one element at a time. Negative or Spam alarm types are dropped. Address, MAC and
        /// timestamp are resolved exactly as in HandleAlarmMessage, and the alarm type decides
        /// which union member and how many array elements are read.
        /// </summary>
        protected void HandleAlarmMessage_V40(IntPtr alarmSource, IntPtr alarmData)
        {
            NET_DVR_ALARMINFO_V40 alarmInfo;
            alarmInfo = new NET_DVR_ALARMINFO_V40();
            alarmInfo = (NET_DVR_ALARMINFO_V40)Marshal.PtrToStructure(alarmData, typeof(NET_DVR_ALARMINFO_V40));
            if (alarmInfo.AlarmFixedHeader.AlarmType < 0)
            {
                return;
            }
            var alarmType = (AlarmType)alarmInfo.AlarmFixedHeader.AlarmType;

            var deviceNotificationType = GetNotificationType_V40(alarmType);
            if (deviceNotificationType == NotificationType.Spam)
            {
                return;
            }
            var notification = new EvsaNia.Notification(deviceNotificationType);
            notification.Message = GetNotificationText_V40(alarmType);

            NET_DVR_ALARMER AlarmInfo;
            AlarmInfo = new NET_DVR_ALARMER();
            AlarmInfo = (NET_DVR_ALARMER)Marshal.PtrToStructure(alarmSource, typeof(NET_DVR_ALARMER));
            string deviceAddress = new string(AlarmInfo.DeviceIpAddress);
            deviceAddress = deviceAddress.TrimEnd('\0');
            if (string.IsNullOrEmpty(deviceAddress))
            {
                deviceAddress = new string(AlarmInfo.SocketIpAddress);
                deviceAddress = deviceAddress.TrimEnd('\0');
                if (deviceAddress.Length > 0)
                {
                    notification.DeviceAddress = deviceAddress;
                }
                else
                {
                    return;
                }
            }
            else
            {
                notification.DeviceAddress = deviceAddress;
            }

            if (AlarmInfo.MacAddressValid == 1)
            {
                notification.MacAddress = AlarmInfo.MacAddress;
            }

            notification.Timestamp = GetDeviceDateTimeForNotifications(notification.DeviceAddress);
            // Each array element is one int, so element i is read at AlarmData plus 4 × i bytes.
            int sizeofAlarmData = Marshal.SizeOf(typeof(int));
            int channelIndex = 0;
            switch (alarmType)
            {
                case AlarmType.SwitchAlarm:
                    {
                        var alarmSensorIO = alarmInfo.AlarmFixedHeader.UAlarmInfo.AlarmSensorIO;
                        // The alarm input is reported 1-based, like the older path.
                        notification.PortInputs.Add(alarmSensorIO.AlarmInputNo + 1);
                        // The record channels follow the TrigerAlarmOutNum alarm-output entries in
                        // the array. Example: 2 outputs and 3 record channels gives elements 2, 3
                        // and 4, at byte offsets 8, 12 and 16.
                        int offSetIdx = alarmSensorIO.TrigerAlarmOutNum;
                        for (int i = offSetIdx; i < alarmSensorIO.TrigerRecordChanNum + offSetIdx; i++)
                        {
                            channelIndex = (int)Marshal.PtrToStructure(alarmInfo.AlarmData + (i * sizeofAlarmData), typeof(int));
                            // Entries of 512 or more are skipped and not mapped to a camera
                            // number.
                            if (channelIndex < 512)
                            {
                                channelIndex = DynamicCameraChannelNumberV40(channelIndex, AlarmInfo);
                                notification.CameraNumbers.Add(channelIndex);
                            }
                        }
                        FireNotificationReceived(notification);
                    }
                    break;

                case AlarmType.MotionDetected:
                    {
                        int alarmCamCnt = alarmInfo.AlarmFixedHeader.UAlarmInfo.AlarmChannel.AlarmChanNum;
                        byte target = alarmInfo.AlarmFixedHeader.UAlarmInfo.AlarmChannel.Target;
                        var notificationDesc = GetMotionObjectTypeText(target);
                        if (!string.IsNullOrEmpty(notificationDesc))
                        {
                            // When the object-type text is not empty, the message becomes the
                            // motion text, a colon and that description, such as "<motion
                            // text>:<object text>". The format string has no placeholders, so the
                            // concatenated text is used as it is.
                            notification.Message = string.Format(notification.Message + ":" + notificationDesc);
                        }

                        for (int i = 0; i < alarmCamCnt; i++)
                        {
                            channelIndex = (int)Marshal.PtrToStructure(alarmInfo.AlarmData + (i * sizeofAlarmData), typeof(int));
                            if (channelIndex < 512)
                            {

                                channelIndex = DynamicCameraChannelNumberV40(channelIndex, AlarmInfo);
                                notification.CameraNumbers.Add(channelIndex);
                            }
                        }

                        FireNotificationReceived(notification);
                    }
                    break;
                case AlarmType.VideoLoss:
                case AlarmType.TamperingDetected:
                case AlarmType.VideoFailure:
                case AlarmType.RecordAbnormal:
                case AlarmType.OemEvent:
                case AlarmType.RecordResolutionMismatchOSD:
                case AlarmType.TextInAlarm:
                case AlarmType.IpConflict:
                case AlarmType.IpcIpConflict:
                    {
                        // These channel-based types read AlarmChanNum entries from the start of
                        // the array, with no offset, and add no extra text to the message.
                        int alarmCamCnt = alarmInfo.AlarmFixedHeader.UAlarmInfo.AlarmChannel.AlarmChanNum;
                        for (int i = 0; i < alarmCamCnt; i++)
                        {
                            channelIndex = (int)Marshal.PtrToStructure(alarmInfo.AlarmData + (i * sizeofAlarmData), typeof(int));
                            if (channelIndex < 512)
                            {

                                channelIndex = DynamicCameraChannelNumberV40(channelIndex, AlarmInfo);
                                notification.CameraNumbers.Add(channelIndex);
                            }
                        }
                        FireNotificationReceived(notification);
                    }
                    break;

                case AlarmType.HardDriveFull:
                case AlarmType.HardDriveNotFormatted:
                case AlarmType.HardDriveError:
                    {
                        // The array holds disk numbers here. Those below 33 are joined with
                        // commas, and the list is appended to the message only if at least one
                        // number qualifies. Example: disks 1 and 3 give "1,3" once the trailing
                        // comma is trimmed, producing "<text>. <disk-failed text> 1,3".
                        int diskcount = alarmInfo.AlarmFixedHeader.UAlarmInfo.AlarmHardDiskNumber;
                        StringBuilder retString = new StringBuilder();
                        int diskNumber = 0;
                        for (int i = 0; i < diskcount; i++)
                        {
                            diskNumber = (Int32)(System.Runtime.InteropServices.Marshal.PtrToStructure(alarmInfo.AlarmData + (i * sizeofAlarmData), typeof(Int32)));
                            if (diskNumber < 33)
                            {
                                retString.AppendFormat("{0},", diskNumber);
                            }
                        }
                        if (!string.IsNullOrEmpty(retString.ToString()))
                        {
                            string diskNumMsg = string.Format("{0} {1}",
                                                            CoordinatorText.GetText(TextId.NotificationDiskNumberFailed),
                                                            retString.ToString().TrimEnd(','));
                            notification.Message = string.Format("{0}. {1}", notification.Message, diskNumMsg);
                        }
                        FireNotificationReceived(notification);
                        break;
                    }
                case AlarmType.UnexpectedVideoFormatNtscPal:
                case AlarmType.IllegalAccess:
                case AlarmType.DisksSpaceLow:
                    {
                        // These types are raised with no camera numbers or extra text.
                        FireNotificationReceived(notification);
                        break;
                    }
                case AlarmType.AutoArchiveException:
                default:
                    {
                        // AutoArchiveException, and any type that reaches the default, ends
                        // without raising a notification.
                        return;
                    }
            }
        }

        /// <summary>
        /// Returns true for any serial number containing one of the four GARNOFEN prefixes listed
        /// here, whatever the index. For serial numbers containing TVR44 it returns true only when
        /// the index is 32 or more; every other serial number gives false.
        /// </summary>
        private bool IsIPChanGarnofenRecorder(int index, NET_DVR_ALARMER dvrAlarmer)
        {
            if (dvrAlarmer.SerialNumber.Contains("GARNOFEN21"))
            {
                return true;
            }

            if (dvrAlarmer.SerialNumber.Contains("GARNOFEN10"))
            {
                return true;
            }

            if (dvrAlarmer.SerialNumber.Contains("GARNOFEN11"))
            {
                return true;
            }

            if (dvrAlarmer.SerialNumber.Contains("GARNOFEN12"))
            {
                return true;
            }

            if (dvrAlarmer.SerialNumber.Contains("TVR44") && index >= 32)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Maps a 0-based channel index from the older payloads to a camera number by adding one.
        /// This happens when the device reports StartIPChan 1 or when IsIPChanGarnofenRecorder
        /// matches. Example: index 5 with StartIPChan 1 gives 6; index 5 with StartIPChan 0 and no
        /// serial match stays 5.
        /// </summary>
        protected int DynamicCameraChannelNumber(int index, NET_DVR_ALARMER dvrAlarmer)
        {
            // for new Hik NVR with IP channel started as 1
            int channelIndex = index;
            if ((dvrAlarmer.StartIPChan == 1) || (IsIPChanGarnofenRecorder(index, dvrAlarmer)))
            {
                channelIndex = index + 1;
            }
            return channelIndex;
        }

        /// <summary>
        /// Maps a V40 channel number to a camera number; the result is either the input itself or
        /// the input minus one. Serial numbers containing GARNOFEN2264 force a start value above 1
        /// down to 1, and TVB serial numbers treat a start of 0 as 33. Examples with start 33:
        /// channel 5 gives 4 and channel 33 stays 33. With start 1, channel 1 is not below the
        /// start and stays 1.
        /// </summary>
        protected int DynamicCameraChannelNumberV40(int index, NET_DVR_ALARMER dvrAlarmer)
        {
            // for new Hik NVR with IP channel started as 1
            int channelIndex = index;
            int startIPChannel = dvrAlarmer.StartIPChan;

            if (dvrAlarmer.SerialNumber.Contains("GARNOFEN2264") && startIPChannel > 1)
            {
                startIPChannel = 1;
            }

            // Legacy Behaviors
            if (dvrAlarmer.SerialNumber.Contains("TVB"))
            { // fix IP Cameras wired directly to NVR
                if (startIPChannel == 0)
                {
                    startIPChannel = 33;
                }
            }
            // The tests run in order and only the first match applies. GARNOFEN10 prefixes always
            // subtract one. TVGP, TVTH and TVLP prefixes subtract one only when the start is 0.
            // Otherwise one is subtracted only for channels below the start value.
            if (dvrAlarmer.SerialNumber.StartsWith("GARNOFEN10"))
            {
                channelIndex = channelIndex - 1;
            }
            else if ((dvrAlarmer.SerialNumber.StartsWith("TVGP") || dvrAlarmer.SerialNumber.StartsWith("TVTH") || dvrAlarmer.SerialNumber.StartsWith("TVLP")) && startIPChannel == 0)
            {
                channelIndex = channelIndex - 1;
            }
            else if (channelIndex < startIPChannel)
            {
                channelIndex = channelIndex - 1;
            }
            return channelIndex;
        }

        /// <summary>
        /// Copies either AlarmRelateChannel (for Alarm) or Channel (for every other type) into a
        /// new int array of the same length, so the caller gets plain int flags indexed by channel.
        /// </summary>
        protected int[] NotificationChannelMap(NotificationType type, NET_DVR_ALARMINFO_V30 alarmInfo)
        {
            int[] alarmRelateChannel;
            if (type == NotificationType.Alarm)
            {
                alarmRelateChannel = new int[alarmInfo.AlarmRelateChannel.Length];
                for (int i = 0; i < alarmInfo.AlarmRelateChannel.Length; i++)
                {
                    alarmRelateChannel[i] = alarmInfo.AlarmRelateChannel[i];
                }
            }
            else
            {
                alarmRelateChannel = new int[alarmInfo.Channel.Length];
                for (int i = 0; i < alarmInfo.Channel.Length; i++)
                {
                    alarmRelateChannel[i] = alarmInfo.Channel[i];
                }
            }
            return alarmRelateChannel;
        }

        /// <summary>
        /// Returns local PC time minus the delta stored for the address, or plain PC time when none
        /// is stored. Example: a stored delta of 5 minutes gives a timestamp 5 minutes earlier than
        /// the PC clock, and a negative delta moves it later.
        /// </summary>
        protected DateTime GetDeviceDateTimeForNotifications(string address)
        {   
            if (_notificationDeviceTimePcTimeDelta.ContainsKey(address))
            {
                return DateTime.Now.Subtract(_notificationDeviceTimePcTimeDelta[address]);
            }
            return DateTime.Now;
        }

        /// <summary>
        /// Maps older-format alarm types to notification types. SwitchAlarm and OemEvent both
        /// become Alarm, and three types become Other. Anything unlisted is logged and returned as
        /// Spam, which HandleAlarmMessage treats as a signal to drop the message.
        /// </summary>
        protected NotificationType GetNotificationType(AlarmType alarmType)
        {
            switch (alarmType)
            {
                case AlarmType.HardDriveFull:
                    return NotificationType.DiskFull;

                case AlarmType.HardDriveNotFormatted:
                    return NotificationType.DiskNotFormatted;

                case AlarmType.UnexpectedVideoFormatNtscPal:
                    return NotificationType.Other;

                case AlarmType.TamperingDetected:
                    return NotificationType.LensCovered;

                case AlarmType.HardDriveError:
                    return NotificationType.DiskFailed;

                case AlarmType.SwitchAlarm:
                    return NotificationType.Alarm;

                case AlarmType.VideoLoss:
                    return NotificationType.VideoLoss;

                case AlarmType.MotionDetected:
                    return NotificationType.Motion;

                case AlarmType.OemEvent:
                    return NotificationType.Alarm;

                case AlarmType.IllegalAccess:
                    return NotificationType.IllegalAccess;

                case AlarmType.DisksFull:
                    return NotificationType.DiskFull;

                case AlarmType.RecordAbnormal:
                    return NotificationType.RecordAbnormal;

                // Added for Hikvision 8.1 PCNVR
                case AlarmType.AbnormalShutdown:
                    return NotificationType.Other;
                case AlarmType.WatchdogReboot:
                    return NotificationType.Other;

                default:
                    FireLogWarning(string.Format("Received unknown notification type ({0})", alarmType));
                    return NotificationType.Spam;
            }
        }

        /// <summary>
        /// V40 mapping. It differs from the older table: OemEvent and IpConflict become Vca,
        /// TextInAlarm has its own type, and DisksFull, AbnormalShutdown and WatchdogReboot have no
        /// case, so they come back as Spam.
        /// </summary>
        protected NotificationType GetNotificationType_V40(AlarmType alarmType)
        {
            switch (alarmType)
            {

                case AlarmType.SwitchAlarm:
                    return NotificationType.Alarm;
                case AlarmType.TextInAlarm:
                    return NotificationType.TextInAlarm;
                case AlarmType.HardDriveFull:
                    return NotificationType.DiskFull;

                case AlarmType.VideoLoss:
                    return NotificationType.VideoLoss;

                case AlarmType.MotionDetected:
                    return NotificationType.Motion;

                case AlarmType.HardDriveNotFormatted:
                    return NotificationType.DiskNotFormatted;

                case AlarmType.HardDriveError:
                    return NotificationType.DiskFailed;

                case AlarmType.TamperingDetected:
                    return NotificationType.LensCovered;

                case AlarmType.UnexpectedVideoFormatNtscPal:
                    return NotificationType.Other;

                case AlarmType.IllegalAccess:
                    return NotificationType.IllegalAccess;

                case AlarmType.VideoFailure:
                    return NotificationType.VideoFailure;

                case AlarmType.RecordAbnormal:
                    return NotificationType.RecordAbnormal;

                case AlarmType.OemEvent:
                    return NotificationType.Vca;

                case AlarmType.RecordResolutionMismatchOSD:
                    return NotificationType.Other;

                case AlarmType.IpConflict:
                    return NotificationType.Vca;

                case AlarmType.IpcIpConflict:
                    return NotificationType.Other;

                case AlarmType.DisksSpaceLow:
                    return NotificationType.Other;

                default:
                    FireLogWarning(string.Format("Received unknown notification type ({0})", alarmType));
                    return NotificationType.Spam;
            }
        }

        /// <summary>
        /// Looks up the localized text for older-format alarm types. Unlisted types return an empty
        /// string, and the Other branch of HandleAlarmMessage uses that to suppress the
        /// notification.
        /// </summary>
        protected string GetNotificationText(AlarmType alarmType)
        {
            switch (alarmType)
            {
                case AlarmType.SwitchAlarm:
                    return CoordinatorText.GetText(TextId.NotificationTypeAlarmDetected);

                case AlarmType.HardDriveFull:
                    return CoordinatorText.GetText(TextId.NotificationTypeDiskFull);

                case AlarmType.VideoLoss:
                    return CoordinatorText.GetText(TextId.NotificationTypeVideoSignalLost);

                case AlarmType.MotionDetected:
                    return CoordinatorText.GetText(TextId.NotificationTypeMotionDetected);

                case AlarmType.HardDriveNotFormatted:
                    return CoordinatorText.GetText(TextId.NotificationTypeHardDriveNotFormatted);

                case AlarmType.TamperingDetected:
                    return CoordinatorText.GetText(TextId.NotificationTypeTamperingDetected);

                case AlarmType.HardDriveError:
                    return CoordinatorText.GetText(TextId.NotificationTypeHardDriveError);

                case AlarmType.OemEvent:
                    return CoordinatorText.GetText(TextId.NotificationTypeAlarmDetected);

                case AlarmType.IllegalAccess:
                    return CoordinatorText.GetText(TextId.NotificationTypeIllegalAccess);

                case AlarmType.DisksFull:
                    return CoordinatorText.GetText(TextId.NotificationTypeDiskFull);

                case AlarmType.UnexpectedVideoFormatNtscPal:
                    return CoordinatorText.GetText(TextId.NotificationTypeMismatchNtscPal);

                case AlarmType.VideoFailure:
                    return CoordinatorText.GetText(TextId.NotificationTypeVideoFailure);

                case AlarmType.RecordAbnormal:
                    return CoordinatorText.GetText(TextId.NotificationTypeRecordAbnormal);

                case AlarmType.IpConflict:
                    return CoordinatorText.GetText(TextId.NotificationTypeIpConflict);

                case AlarmType.DisksSpaceLow:
                    return CoordinatorText.GetText(TextId.NotificationTypeDisksSpaceLow);

                case AlarmType.AbnormalShutdown:
                    return CoordinatorText.GetText(TextId.NotificationTypeAbnormalShutdown);

                case AlarmType.WatchdogReboot:
                    return CoordinatorText.GetText(TextId.NotificationTypeWatchdogReboot);

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// V40 text lookup. For OemEvent, IpConflict, IpcIpConflict and DisksSpaceLow it returns
        /// different text ids than the older table, so the same AlarmType can carry different text
        /// depending on the payload format.
        /// </summary>
        protected string GetNotificationText_V40(AlarmType alarmType)
        {
            switch (alarmType)
            {
                case AlarmType.SwitchAlarm:
                    return CoordinatorText.GetText(TextId.NotificationTypeAlarmDetected);

                case AlarmType.HardDriveFull:
                    return CoordinatorText.GetText(TextId.NotificationTypeDiskFull);

                case AlarmType.VideoLoss:
                    return CoordinatorText.GetText(TextId.NotificationTypeVideoSignalLost);

                case AlarmType.MotionDetected:
                    return CoordinatorText.GetText(TextId.NotificationTypeMotionDetected);

                case AlarmType.HardDriveNotFormatted:
                    return CoordinatorText.GetText(TextId.NotificationTypeHardDriveNotFormatted);

                case AlarmType.HardDriveError:
                    return CoordinatorText.GetText(TextId.NotificationTypeHardDriveError);

                case AlarmType.TamperingDetected:
                    return CoordinatorText.GetText(TextId.NotificationTypeTamperingDetected);

                case AlarmType.UnexpectedVideoFormatNtscPal:
                    return CoordinatorText.GetText(TextId.NotificationTypeMismatchNtscPal);

                case AlarmType.IllegalAccess:
                    return CoordinatorText.GetText(TextId.NotificationTypeIllegalAccess);

                case AlarmType.VideoFailure:
                    return CoordinatorText.GetText(TextId.NotificationTypeVideoFailure);

                case AlarmType.RecordAbnormal:
                    return CoordinatorText.GetText(TextId.NotificationTypeRecordAbnormal);

                case AlarmType.OemEvent:
                    return CoordinatorText.GetText(TextId.NotificationTypeIntelligentSceneChanged);

                case AlarmType.RecordResolutionMismatchOSD:
                    return CoordinatorText.GetText(TextId.NotificationTypeRecordResolutionMismatchOSD);

                case AlarmType.TextInAlarm:
                    return CoordinatorText.GetText(TextId.NotificationTypeTextInAlarm);

                case AlarmType.IpConflict:
                    return CoordinatorText.GetText(TextId.NotificationTypeVCADetected);

                case AlarmType.IpcIpConflict:
                    return CoordinatorText.GetText(TextId.NotificationTypePoEPowerAbnormal);

                case AlarmType.DisksSpaceLow:
                    return CoordinatorText.GetText(TextId.NotificationTypeHotspareAlarm);

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Handles rule-based video analytics alarms. A struct whose Size is 0 is treated as empty
        /// and dropped. The rule's event type selects a message text and a NotificationType, and
        /// NotifyVcaAlarmMessage then receives the sender, the message and the struct's DevInfo.
        /// </summary>
        protected void HandleVcaAlarmMessage(IntPtr alarmSource, IntPtr alarmData)
        {
            var ruleAlarmInfo = (NET_VCA_RULE_ALARM)Marshal.PtrToStructure(alarmData, typeof(NET_VCA_RULE_ALARM));
            if (ruleAlarmInfo.Size == 0)
            {
                return;
            }
            string message = string.Empty;
            string objType = string.Empty;
            switch (ruleAlarmInfo.RuleInfo.EventType)
            {
                //Trip Line
                case VCA_EVENT_TYPE.VCA_TRAVERSE_PLANE:
                    {
                        // For line crossing, entering, leaving and intrusion, the detection
                        // target's text is appended after a colon when it is not empty, such as
                        // "<cross-line text>:<object text>"; otherwise only the base text is used.
                        objType = GetVCAObjectTypeText(ruleAlarmInfo.RuleInfo.EventParam.TraversePlane.DetectionTarget);
                        if (string.IsNullOrEmpty(objType))
                        {
                            message = CoordinatorText.GetText(TextId.VcaAlarmMessage_CrossLine);
                        }
                        else
                        {
                            message = string.Format(CoordinatorText.GetText(TextId.VcaAlarmMessage_CrossLine) + ":" + objType);
                        }

                        NotifyVcaAlarmMessage(alarmSource, message, ruleAlarmInfo.DevInfo, NotificationType.VcaCrossLine);
                        break;
                    }

                //Enter Region
                case VCA_EVENT_TYPE.VCA_ENTER_AREA:
                    {
                        objType = GetVCAObjectTypeText(ruleAlarmInfo.RuleInfo.EventParam.AreaParam.DetectionTarget);

                        if (string.IsNullOrEmpty(objType))
                        {
                            message = CoordinatorText.GetText(TextId.VcaAlarmMessage_EnterArea);
                        }
                        else
                        {
                            message = string.Format(CoordinatorText.GetText(TextId.VcaAlarmMessage_EnterArea) + ":" + objType);
                        }

                        NotifyVcaAlarmMessage(alarmSource, message, ruleAlarmInfo.DevInfo, NotificationType.VcaRegionEnter);
                        break;
                    }

                //Exit Region
                case VCA_EVENT_TYPE.VCA_EXIT_AREA:
                    {
                        objType = GetVCAObjectTypeText(ruleAlarmInfo.RuleInfo.EventParam.AreaParam.DetectionTarget);

                        if (string.IsNullOrEmpty(objType))
                        {
                            message = CoordinatorText.GetText(TextId.VcaAlarmMessage_ExitArea);
                        }
                        else
                        {
                            message = string.Format(CoordinatorText.GetText(TextId.VcaAlarmMessage_ExitArea) + ":" + objType);
                        }

                        NotifyVcaAlarmMessage(alarmSource, message, ruleAlarmInfo.DevInfo, NotificationType.VcaRegionExit);
                        break;
                    }

                //Intrusion
                case VCA_EVENT_TYPE.VCA_INTRUSION:
                    {
                        objType = GetVCAObjectTypeText(ruleAlarmInfo.RuleInfo.EventParam.IntrusionParam.DetectionTarget);
                        if (string.IsNullOrEmpty(objType))
                        {
                            message = CoordinatorText.GetText(TextId.VcaAlarmMessage_Intrusion);
                        }
                        else
                        {
                            message = string.Format(CoordinatorText.GetText(TextId.VcaAlarmMessage_Intrusion) + ":" + objType);
                        }

                        NotifyVcaAlarmMessage(alarmSource, message, ruleAlarmInfo.DevInfo, NotificationType.VcaIntrusion);
                        break;
                    }

                //Loitering
                case VCA_EVENT_TYPE.VCA_LOITER:
                    {
                        // From here on the event types use a fixed text with no object-type
                        // suffix.
                        message = CoordinatorText.GetText(TextId.VcaAlarmMessage_Loiter);
                        NotifyVcaAlarmMessage(alarmSource, message, ruleAlarmInfo.DevInfo, NotificationType.VcaLoiter);
                        break;
                    }

                //Object Removal
                case VCA_EVENT_TYPE.VCA_LEFT_TAKE:
                    {
                        message = CoordinatorText.GetText(TextId.VcaAlarmMessage_LeftTake);
                        NotifyVcaAlarmMessage(alarmSource, message, ruleAlarmInfo.DevInfo, NotificationType.VcaLeftTake);
                        break;
                    }

                //Parking
                case VCA_EVENT_TYPE.VCA_PARKING:
                    {
                        message = CoordinatorText.GetText(TextId.VcaAlarmMessage_Parking);
                        NotifyVcaAlarmMessage(alarmSource, message, ruleAlarmInfo.DevInfo, NotificationType.VcaParking);
                        break;
                    }

                //Running
                case VCA_EVENT_TYPE.VCA_RUN:
                    {
                        message = CoordinatorText.GetText(TextId.VcaAlarmMessage_Run);
                        NotifyVcaAlarmMessage(alarmSource, message, ruleAlarmInfo.DevInfo, NotificationType.VcaFastMoving);
                        break;
                    }

                //Hight Density
                case VCA_EVENT_TYPE.VCA_HIGH_DENSITY:
                    {
                        message = CoordinatorText.GetText(TextId.VcaAlarmMessage_HighDensity);
                        NotifyVcaAlarmMessage(alarmSource, message, ruleAlarmInfo.DevInfo, NotificationType.VcaPeopleGathering);
                        break;
                    }

                //Property Left
                case VCA_EVENT_TYPE.VCA_LEFT:
                    {
                        message = CoordinatorText.GetText(TextId.VcaAlarmMessage_Left);
                        NotifyVcaAlarmMessage(alarmSource, message, ruleAlarmInfo.DevInfo, NotificationType.VcaUnattendedBaggage);
                        break;
                    }

                //Property Taken
                case VCA_EVENT_TYPE.VCA_TAKE:
                    {
                        message = CoordinatorText.GetText(TextId.VcaAlarmMessage_Take);
                        NotifyVcaAlarmMessage(alarmSource, message, ruleAlarmInfo.DevInfo, NotificationType.VcaObjectRemoval);
                        break;
                    }
                default:
                    // Unrecognized event types are logged and nothing is raised.
                    FireLogWarning(string.Format("Not recornize VCAalarm type {0}", ruleAlarmInfo.RuleInfo.EventType));
                    break;
            }
        }

        /// <summary>
        /// Handles scene change detection results the same way as rule alarms. A struct with Size 0
        /// is dropped; otherwise a fixed message and the struct's DevInfo go to
        /// NotifyVcaAlarmMessage as VcaSceneChange.
        /// </summary>
        protected void HandleVcaSceneChangeDetection(IntPtr alarmSource, IntPtr alarmData)
        {
            var sceneChangeInfo = (NET_DVR_SCENECHANGE_DETECTION_RESULT)Marshal.PtrToStructure(alarmData, typeof(NET_DVR_SCENECHANGE_DETECTION_RESULT));
            if (sceneChangeInfo.Size == 0)
            {
                return;
            }

            string message = CoordinatorText.GetText(TextId.VcaAlarmMessage_SceneChange);
            NotifyVcaAlarmMessage(alarmSource, message, sceneChangeInfo.DevInfo, NotificationType.VcaSceneChange);
        }

        #endregion

    }
}
