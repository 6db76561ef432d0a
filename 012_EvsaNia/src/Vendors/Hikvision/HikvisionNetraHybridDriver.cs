/*
 * Connects to a hybrid recorder with both analog and IP channels through the native SDK, then
 * reads its configuration and builds the device model from it. ConnectSync logs in and stores the
 * session handle in _userId, which every configuration getter below passes back to the SDK. It
 * also stores the returned device-info structure and the channel index bases. The alarm,
 * video-loss and thumbnail methods later use these to turn SDK channel numbers into camera slots.
 * Each SDK call gets an unmanaged buffer from Marshal.AllocHGlobal, which is released in a finally
 * block. Diagnostics combine work state, recording settings and RAID data before the diagnostics
 * event fires.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EvsaNia.Properties;

#endregion Using Directives

namespace EvsaNia.Vendors.Hikvision
{
    #region Classes

    /// <summary>
    /// Builds on the base driver and overrides connection, credential testing, diagnostics, alarm
    /// mapping and snapshot/thumbnail behaviour for hybrid recorders.
    /// </summary>
    internal class HikvisionNetraHybridDriver : HikvisionNetraGarnofenDriver
    {
        #region Constructors

        /// <summary>
        /// Starts with 16 default cameras and 64 channels; ConnectSync later replaces
        /// _defaultCameras with the counts the device reports, while _maxChannels keeps this value.
        /// </summary>
        public HikvisionNetraHybridDriver(Device device)
            : base(device)
        {
            _defaultCameras = 16;
            _maxChannels = 64;
        }

        #endregion Constructors

        #region Overriding Device

        /// <summary>
        /// Order matters: cameras can only be created once the logged-in device has reported its
        /// channel counts, and they must exist before the V-Stream marking, title, network and
        /// capability updates that follow. The finally block frees the device-info buffer on every
        /// exit path, including the cancel return and a thrown login failure.
        /// </summary>
        public override void ConnectSync()
        {
            var deviceInfoPointer = IntPtr.Zero;
            try
            {
                // Listeners of the connecting event can set Cancel, which returns before any login
                // is attempted.
                var e = new CancelEventArgs();
                FireDeviceConnecting(Device, ConnectionType.CommandAndControl, e);

                if (e.Cancel)
                    return;

                // A zeroed structure is copied into unmanaged memory so the login call has a
                // buffer of the right size to fill in.
                var deviceInfo_V40 = new DeviceInfo_V30(); //NET_DVR_DEVICEINFO_V30
                deviceInfoPointer = Marshal.AllocHGlobal(Marshal.SizeOf(deviceInfo_V40));
                Marshal.StructureToPtr(deviceInfo_V40, deviceInfoPointer, false);

                var resolvedDeviceAddress = string.Empty;
                var resolvedDataPort = 0;
                var loginPort = Device.Port;

                // For DDNS addresses, a resolution failure is only logged and the login still goes
                // ahead. A positive resolved data port replaces the configured port, so a
                // configured 8000 with a resolved 0 still logs in on 8000.
                if (Device.AddressType == AddressType.Ddns)
                {
                    try
                    {
                        ResolveDdnsConnection(Device.Address, Device.Port, Device.UserName,
                            Device.Password, out resolvedDeviceAddress, out resolvedDataPort);
                    }
                    catch (Exception ex)
                    {
                        FireLogWarning(ex.Message);
                    }

                    if (resolvedDataPort > 0)
                        loginPort = resolvedDataPort;
                    resolvedDeviceAddress = ResolveDeviceAddress(resolvedDeviceAddress);
                }
                else
                {
                    resolvedDeviceAddress = Device.Address;
                }

                // The secure-port path uses the V31 login with an extra argument of 1; both calls
                // return a negative user id on failure.
                if (Device.UseSecurePort)
                {
                    _userId = HikvisionInterop.NET_DVR_Login_V31(resolvedDeviceAddress, loginPort,
                        Device.UserName, Device.Password, 1,
                        deviceInfoPointer);
                }
                else
                {
                    _userId = HikvisionInterop.NET_DVR_Login_V30(resolvedDeviceAddress, loginPort,
                        Device.UserName, Device.Password, deviceInfoPointer);
                }

                // A failed login throws with the device title in the message, so no capabilities
                // or cameras are touched.
                if (_userId < 0)
                {
                    throw new Exception(
                        string.Format(CoordinatorText.GetText(TextId.HikvisionCommonCouldNotConnectToDevice), Device.Title));
                }

                // The filled structure is read back from unmanaged memory. DeviceInfo keeps it for
                // GetCamerasInAlarm, which reads its analog count and IP start channel.
                deviceInfo_V40 =
                    (DeviceInfo_V30)(Marshal.PtrToStructure(deviceInfoPointer, typeof(DeviceInfo_V30)));
                DeviceInfo = deviceInfo_V40;

                // Both flags can be true at once, because a hybrid unit may report analog and IP
                // channels together.
                Device.Capabilities.IsNvr = deviceInfo_V40.IpChannels > 0;
                Device.Capabilities.IsDvr = deviceInfo_V40.AnalogChannels > 0;
                Device.Capabilities.AnalogChannelsCount = deviceInfo_V40.AnalogChannels;
                _maxInputAlarms = deviceInfo_V40.AlarmInputs;
                _maxOutputAlarms = deviceInfo_V40.AlarmOutputs;
                Device.Capabilities.IpCamerasStartingIndex = deviceInfo_V40.StartIpChannel;
                Device.Capabilities.MaxNumberOfIpCameras = deviceInfo_V40.IpChannels;
                Device.Capabilities.AudioOutputs = deviceInfo_V40.AudioChannels;

                // The default camera count is the analog count plus the virtual stream channels
                // when a zero-channel configuration exists. For example, 16 analog channels and 1
                // stream channel give 17 default cameras.
                var hasZeroChannelConfig = HasZeroChannelConfig();
                _defaultCameras = deviceInfo_V40.AnalogChannels;

                if (hasZeroChannelConfig)
                {
                    _defaultCameras = _defaultCameras + deviceInfo_V40.VStreamChannels;
                }

                // These bases are read by the slot and channel translations in the video-loss,
                // alarm and thumbnail code.
                this.AnalogChannelToSlotIndexBase = deviceInfo_V40.AnalogChannelStartIndex;
                this.DigitalChannelToSlotIndexBase = deviceInfo_V40.StartIpChannel;

                // The serial field is a fixed-size byte array, so the trailing NUL characters (new
                // char[1] holds one '\0') are trimmed after UTF-8 decoding.
                Device.SerialNumber =
                    Encoding.UTF8.GetString(deviceInfo_V40.SerialNumber).TrimEnd(new char[1]);
                Device.Model = DeviceTypeConverter.GetDisplayText(Device.Type);

                // Firmware is only updated when the device configuration could be read; otherwise
                // the previous value stays.
                var netDvrDeviceCfgV = GetDeviceConfiguration_V40();
                if (netDvrDeviceCfgV != null)
                    Device.FirmwareVersion = netDvrDeviceCfgV.FirmwareVersion;

                ValidateSerialNumber();

                // The serial number is validated before the default cameras and their data are
                // added.
                AddDefaultCameras(_defaultCameras);
                AddDefaultCameraData();

                // When a zero-channel configuration exists, the first camera found in the last
                // default slot, or in slot 0 already titled V-Stream, becomes the virtual stream.
                // With 17 defaults, that is the camera whose Slot is 16. It loses configuration,
                // PTZ and playback, and it is only visible when the zero channel is enabled.
                var isZeroChannelOpen = false;
                if (deviceInfo_V40.VStreamChannels > 0)
                {
                    for (var i = 0; i < _defaultCameras; i++)
                    {
                        if (hasZeroChannelConfig)
                        {
                            if (Cameras[i].Slot == _defaultCameras - 1 || (Cameras[i].Slot == 0 && Cameras[i].Title == "V-Stream"))
                            {
                                var zeroChannelParameters = GetZeroChannelConfig();
                                isZeroChannelOpen = Convert.ToBoolean(zeroChannelParameters.Enabled);
                                Device.Cameras[i].Title = "V-Stream";
                                Device.Cameras[i].IsVirtualStream = true;
                                Device.Cameras[i].Capabilities.SupportsConfiguration = false;
                                Device.Cameras[i].Capabilities.SupportsPtz = false;
                                Device.Cameras[i].Capabilities.PlaybackStreams = 0;
                                Device.Cameras[i].IsVisible = isZeroChannelOpen;
                                break;
                            }
                        }
                    }
                }

                UpdateCameraTitleForAnalogChannels();
                UpdateDeviceNetwork();
                UpdateDeviceCapabilities();

                // Only recorders that report IP channels load the protocol list and import their
                // IP cameras. They also start the background thumbnail probe, which keeps running
                // while the rest of this method continues.
                if (Device.Capabilities.IsNvr)
                {
                    ProtocolList = GetProtocolList();
                    GetCamerasFromDevice(false);
                    UpdateThumbnailSearchCapabilityAsync();
                }

                Device.CamerasFoundInDevice = GetCamerasFoundInDevice();

                var macAddress = GetMacAddress();
                Device.MacAddress = Utility.FormatMacAddress(macAddress);

                // The connected flag is set before sub-device cleanup and before listeners are
                // told the device is connected.
                _isConnected = true;
                RemoveOrphanSubDevices(Device);

                FireDeviceConnected(Device, ConnectionType.CommandAndControl);
            }
            finally
            {
                Marshal.FreeHGlobal(deviceInfoPointer);
            }
        }

        /// <summary>
        /// Removes encoder, panoramic, multi-view and thermal groups that hold no cameras. Each
        /// pass iterates a ToArray snapshot, so removing from the live collection does not disturb
        /// the loop. An exception is logged and skips any passes still remaining.
        /// </summary>
        public void RemoveOrphanSubDevices(Device device)
        {
            try
            {
                foreach (var e in device.Encoders.ToArray())
                {
                    if (e.Cameras.Count == 0)
                    {
                        device.Encoders.Remove(e);
                    }
                }

                foreach (var e in device.PanoramicCameras.ToArray())
                {
                    if (e.Cameras.Count == 0)
                    {
                        device.PanoramicCameras.Remove(e);
                    }
                }

                foreach (var e in device.MultiViewCameras.ToArray())
                {
                    if (e.Cameras.Count == 0)
                    {
                        device.MultiViewCameras.Remove(e);
                    }
                }

                foreach (var e in device.ThermalCameras.ToArray())
                {
                    if (e.Cameras.Count == 0)
                    {
                        device.ThermalCameras.Remove(e);
                    }
                }
            }
            catch (Exception ex)
            {
                FireLogWarning(ex.Message);
            }
        }

        /// <summary>
        /// Returns true only when the device is reachable and a login succeeds. The session is
        /// logged out at once, so no handle is kept. A DDNS resolution failure throws here and ends
        /// up as false, unlike ConnectSync, which only logs it.
        /// </summary>
        public override bool TestCredentialsSync()
        {
            if (!TestConnectionSync())
                return false;

            var userId = -1;

            var deviceInfoPointer = IntPtr.Zero;
            try
            {
                var deviceInfoV40 = new DeviceInfo_V30(); //NET_DVR_DEVICEINFO_V30
                deviceInfoPointer = Marshal.AllocHGlobal(Marshal.SizeOf(deviceInfoV40));
                Marshal.StructureToPtr(deviceInfoV40, deviceInfoPointer, false);

                var resolvedDeviceAddress = string.Empty;
                var resolvedDataPort = 0;

                if (Device.AddressType == AddressType.Ddns)
                {
                    ResolveDdnsConnection(Device.Address, Device.Port, Device.UserName,
                        Device.Password, out resolvedDeviceAddress, out resolvedDataPort);
                    resolvedDeviceAddress = ResolveDeviceAddress(resolvedDeviceAddress);
                }
                else
                {
                    resolvedDeviceAddress = Device.Address;
                }

                if (Device.UseSecurePort)
                {
                    userId = HikvisionInterop.NET_DVR_Login_V31(resolvedDeviceAddress, Device.Port,
                        Device.UserName, Device.Password, 1,
                        deviceInfoPointer);
                }
                else
                {
                    userId = HikvisionInterop.NET_DVR_Login_V30(resolvedDeviceAddress, Device.Port,
                        Device.UserName, Device.Password, deviceInfoPointer);
                }

                if (userId >= 0)
                {
                    HikvisionInterop.NET_DVR_Logout_V30(userId);
                    return true;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Marshal.FreeHGlobal(deviceInfoPointer);
            }

            return false;
        }

        /// <summary>
        /// Like the overload above, but reports why the test failed. An unreachable device gives
        /// the SDK's last error message. A rejected login is mapped to localized text for bad
        /// credentials or a locked user, and any other SDK code is returned as its enum name.
        /// Success returns the NoError name.
        /// </summary>
        public override bool TestCredentialsSync(out string errormsg)
        {
            if (!TestConnectionSync())
            {
                errormsg = HikvisionDriver.GetErrorMessage();
                return false;
            }

            var userId = -1;

            var deviceInfoPointer = IntPtr.Zero;
            try
            {
                var deviceInfoV40 = new DeviceInfo_V30(); //NET_DVR_DEVICEINFO_V30
                deviceInfoPointer = Marshal.AllocHGlobal(Marshal.SizeOf(deviceInfoV40));
                Marshal.StructureToPtr(deviceInfoV40, deviceInfoPointer, false);
                var resolvedDeviceAddress = string.Empty;
                var resolvedDataPort = 0;

                if (Device.AddressType == AddressType.Ddns)
                {
                    ResolveDdnsConnection(Device.Address, Device.Port, Device.UserName,
                        Device.Password, out resolvedDeviceAddress, out resolvedDataPort);
                    resolvedDeviceAddress = ResolveDeviceAddress(resolvedDeviceAddress);
                }
                else
                {
                    resolvedDeviceAddress = Device.Address;
                }

                if (Device.UseSecurePort)
                {
                    userId = HikvisionInterop.NET_DVR_Login_V31(resolvedDeviceAddress, Device.Port,
                        Device.UserName, Device.Password, 1,
                        deviceInfoPointer);
                }
                else
                {
                    userId = HikvisionInterop.NET_DVR_Login_V30(resolvedDeviceAddress, Device.Port,
                        Device.UserName, Device.Password, deviceInfoPointer);
                }

                if (userId >= 0)
                {
                    HikvisionInterop.NET_DVR_Logout_V30(userId);
                    errormsg = ErrorCodeHikSdk.NoError.ToString();
                    return true;
                }

                var errorcode = HikvisionDriver.GetErrorCode();
                switch (errorcode)
                {
                    case ErrorCodeHikSdk.Credentials:
                        errormsg = CoordinatorText.GetText(TextId.CommonErrorMessageInvalidCredentials);
                        break;
                    case ErrorCodeHikSdk.UserLocked:
                        errormsg = CoordinatorText.GetText(TextId.CommonErrorMessageUserLocked);
                        break;
                    default:
                        errormsg = errorcode.ToString();
                        break;
                }
                return false;
            }
            catch (Exception)
            {
                // Any exception, including a DDNS resolution failure, is reported as invalid
                // credentials.
                errormsg = CoordinatorText.GetText(TextId.CommonErrorMessageInvalidCredentials);
            }
            finally
            {
                Marshal.FreeHGlobal(deviceInfoPointer);
            }
            // Only reached after the catch, since the try block returns on both the success and
            // the failure path.
            errormsg = CoordinatorText.GetText(TextId.CommonErrorMessageInvalidCredentials);
            return false;
        }

        #endregion Overriding Device

        #region Overriding IpDevice

        /// <summary>
        /// Device-level capabilities are refreshed first, then each camera of the given device,
        /// which need not be this driver's own Device.
        /// </summary>
        public override void UpdateIpCamerasCapabilities(Device device)
        {
            UpdateDeviceCapabilities();

            foreach (var camera in device.Cameras)
            {
                UpdateIpCameraCapabilities(camera);
            }
        }

        #endregion Overriding IpDevice

        #region Overriding CommandAndControl

        /// <summary>
        /// The MAC address is taken from the first Ethernet entry of the V30 network configuration.
        /// </summary>
        protected override string GetMacAddress()
        {
            var networkParameters = (NET_DVR_NETCFG_V30)GetConfigurationForNetwork_V30();
            return networkParameters.Ethernet1.MacAddress;
        }

        /// <summary>
        /// Picture configuration is only read for units without IP channels, always for channel 1;
        /// otherwise null is passed on.
        /// </summary>
        public override void DiagnosticsRetrieve()
        {
            var workState = GetDeviceWorkState_V40();

            var configurationForDevice = GetConfigurationForDevice();

            INET_DVR_PICCFG pictureConfiguration = null;
            if (!Device.Capabilities.IsNvr)
            {
                pictureConfiguration = GetConfigurationForPicture_V30(1);
            }

            var diagnostics = CreateDiagnostics(workState, configurationForDevice, pictureConfiguration);

            var defaultRecordingDays = GetMinimumRecordingDays();

            // Because && binds tighter than ||, the duration is replaced when it is missing, or
            // when it is longer than a positive minimum. A reported 40 days with a 30-day minimum
            // becomes 30. A missing duration with a minimum of 0 becomes a zero TimeSpan.
            if (!diagnostics.RecordingDuration.HasValue || diagnostics.RecordingDuration.Value.Days > defaultRecordingDays && defaultRecordingDays > 0)
                diagnostics.RecordingDuration = new TimeSpan(defaultRecordingDays, 0, 0, 0);
            // RAID entries are added to the diagnostics before the event fires, so listeners see
            // them.
            DiagnosticsRaidArrayDisk(diagnostics);
            FireDiagnosticsRetrieved(Device, diagnostics);
        }

        /// <summary>
        /// Finds the shortest non-zero recording duration over all non-virtual cameras; for
        /// example, 30, 0 and 14 days give 14. A camera whose record configuration cannot be read
        /// is skipped. The result is 0 when no camera reports a duration or the camera enumeration
        /// itself fails.
        /// </summary>
        private int GetMinimumRecordingDays()
        {
            var minimum = 0;
            try
            {
                foreach (var camera in Device.Cameras)
                {
                    try
                    {
                        if (camera.IsVirtualStream)
                            continue;

                        var channelIndex = DeviceChannelIndex(camera.Slot);
                        var recordConfig = GetConfigurationForRecord_V30(channelIndex);
                        var days = recordConfig.GetRecorderDuration();
                        if (days == 0)
                            continue;
                        if (minimum == 0)
                        {
                            minimum = days;
                            continue;
                        }
                        if (days < minimum)
                        {
                            minimum = days;
                        }
                    }
                    catch
                    {

                    }
                }
                return minimum;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Channels numbered above 512 are ignored, and a SignalStatus of 1 counts as video loss.
        /// Channels below DigitalChannelIndexBase are 1-based analog channels, so channel 3 becomes
        /// slot 2. Higher channels have DigitalChannelToSlotIndexBase subtracted; with a base of
        /// 33, channel 35 becomes slot 2. The slots are joined with commas, and the result is empty
        /// when none are lost.
        /// </summary>
        protected override string GetCamerasInVideoLoss(DiagnosticsChannelState_V30[] workChannelStates)
        {
            var cameras = new StringBuilder();
            foreach (var channelStateV30 in workChannelStates)
            {
                if (channelStateV30.ChannelNo <= 512)
                {
                    if (channelStateV30.SignalStatus == 1)
                    {
                        var lossCameraSlot = channelStateV30.ChannelNo;
                        if (lossCameraSlot < DigitalChannelIndexBase)
                            lossCameraSlot--;
                        else
                            lossCameraSlot = lossCameraSlot - DigitalChannelToSlotIndexBase;

                        cameras.AppendFormat("{0},", lossCameraSlot);
                    }
                }
            }
            return cameras.ToString().TrimEnd(new[] { ',' });
        }

        /// <summary>
        /// Alarm numbers in AlarmInStatic are 1-based; values of 0 or above the input alarm count
        /// are skipped. Input alarms are reloaded on every call, and GetAlarmInStaticName reuses
        /// that cached list.
        /// </summary>
        protected override string GetCamerasInAlarm(int[] AlarmInStatic)
        {
            var cameras = new StringBuilder();
            _configurationDevice.InputAlarms = GetInputAlarms();
            for (var i = 0; i < AlarmInStatic.Length; i++)
            {
                var index = AlarmInStatic[i];
                if (index > 0 && index <= _configurationDevice.InputAlarms.Count)
                {
                    var configInput = _configurationDevice.InputAlarms[index - 1];
                    if (configInput?.RecordChannel != null)
                    {
                        // Each flag index j is 0-based. With no analog channels, the slot is j+1
                        // minus the digital base. Below the analog count, the slot is j itself.
                        // Below StartIpChannel-1, it is j-16 plus DigitalChannelIndexBase;
                        // otherwise j+1 minus the digital base. For example, with 4 analog
                        // channels, StartIpChannel 33 and a base of 33, j=2 gives 2 and j=33 gives
                        // 1.
                        for (var j = 0; j < configInput.RecordChannel.Length; j++)
                        {
                            if (configInput.RecordChannel[j] == 1)
                            {
                                if ((DeviceInfo.AnalogChannels == 0))
                                    cameras.AppendFormat("{0},", j + 1 - DigitalChannelToSlotIndexBase);
                                else if (j < DeviceInfo.AnalogChannels)
                                    cameras.AppendFormat("{0},", j);
                                else if (j < DeviceInfo.StartIpChannel - 1)
                                    cameras.AppendFormat("{0},", j - 16 + DigitalChannelIndexBase);
                                else
                                    cameras.AppendFormat("{0},", j + 1 - DigitalChannelToSlotIndexBase);
                            }
                        }
                    }
                }
            }
            return cameras.ToString().TrimEnd(new[] { ',' });
        }

        /// <summary>
        /// Reads the input alarm list last loaded by GetCamerasInAlarm and builds comma-separated
        /// names. A configured name is used as is. An unnamed alarm numbered 32 or lower becomes
        /// "A&lt;-" plus its number. A higher one uses IP alarm entry index-33 (alarm 35 uses entry
        /// 2) to build "D", the channel, "&lt;-" and the input number. An unnamed higher alarm
        /// stays empty when no IP alarm info exists, but still adds a separator.
        /// </summary>
        public override string GetAlarmInStaticName(int[] AlarmInStatic)
        {
            var models = string.Empty;
            NET_DVR_IPALARMININFO_V40[] aliasAlarms = null;

            for (var i = 0; i < AlarmInStatic.Length; i++)
            {
                var index = AlarmInStatic[i];
                if (index > 0 && index <= _configurationDevice.InputAlarms.Count)
                {
                    var configInput = _configurationDevice.InputAlarms[index - 1];
                    if (configInput != null)
                    {
                        var alarmName = configInput.AlarmInName;

                        if (string.IsNullOrEmpty(alarmName))
                        {
                            aliasAlarms = _configurationDevice.DigitalInputConfiguration.IPAlarmInInfo;

                            if (index <= 32)
                            {
                                alarmName = "A<-" + index;
                            }
                            else if (aliasAlarms != null)
                            {
                                var channel = GetIPChannelForDigitalAlarm(aliasAlarms[index - 1 - 32].IpId);
                                alarmName = "D" + channel + "<-" + aliasAlarms[index - 1 - 32].DigitalInput;
                            }
                        }
                        models = models + alarmName + ",";
                    }
                }
            }

            if (models.Length > 0)
            {
                return models.Substring(0, models.Length - 1);
            }
            return models;
        }

        /// <summary>
        /// The condition structure carries its own size and both find flags set to 0, and is passed
        /// in its own unmanaged buffer. A failed query throws with the SDK message; both buffers
        /// are freed either way.
        /// </summary>
        public NET_DVR_WORKSTATE_V40 GetDeviceWorkState_V40()
        {
            var workStateV40 = new NET_DVR_WORKSTATE_V40();
            var produceSize = Marshal.SizeOf(typeof(NET_DVR_WORKSTATE_V40));

            var getWorkStateCondition = new NET_DVR_GETWORKSTATE_COND();
            var conditionSize = Marshal.SizeOf(typeof(NET_DVR_GETWORKSTATE_COND));
            getWorkStateCondition.Size = conditionSize;
            getWorkStateCondition.FindChanByCond = 0;
            getWorkStateCondition.FindHardByCond = 0;

            var outputBufferHandle = IntPtr.Zero;
            var conditionStructureHandle = IntPtr.Zero;

            try
            {
                outputBufferHandle = Marshal.AllocHGlobal(produceSize);
                conditionStructureHandle = Marshal.AllocHGlobal(conditionSize);
                Marshal.StructureToPtr(getWorkStateCondition, conditionStructureHandle, false);

                if (!HikvisionInterop.NET_DVR_GetDeviceConfig(_userId, 6189u, 1,
                        conditionStructureHandle, (uint)conditionSize, IntPtr.Zero, outputBufferHandle, (uint)produceSize))
                {
                    throw new Exception("SDK call failed - Can't get Device Work State V40 - " + HikvisionDriver.GetErrorMessage());
                }
                workStateV40 = (NET_DVR_WORKSTATE_V40)Marshal.PtrToStructure(outputBufferHandle, typeof(NET_DVR_WORKSTATE_V40));
            }
            finally
            {
                Marshal.FreeHGlobal(outputBufferHandle);
                Marshal.FreeHGlobal(conditionStructureHandle);
            }
            return workStateV40;
        }

        /// <summary>
        /// On failure, the SDK error is handled and a freshly constructed structure is returned.
        /// </summary>
        public NET_DVR_PICCFG_V40 GetPicCameraConfigV40(int channelIndex)
        {
            var parameters = new NET_DVR_PICCFG_V40();
            var outputBufferSize = Marshal.SizeOf(typeof(NET_DVR_PICCFG_V40));

            var outputBufferHandle = IntPtr.Zero;

            try
            {
                outputBufferHandle = Marshal.AllocHGlobal(outputBufferSize);

                if (HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 6179u, channelIndex,
                        outputBufferHandle, (uint)outputBufferSize, out _))
                {
                    parameters = (NET_DVR_PICCFG_V40)Marshal.PtrToStructure(outputBufferHandle, typeof(NET_DVR_PICCFG_V40));
                }
                else
                {
                    HandlingErrorMessage();
                }
            }
            finally
            {
                Marshal.FreeHGlobal(outputBufferHandle);
            }
            return parameters;
        }

        /// <summary>
        /// The V40 alarm-input structure is returned through the interface type. On failure, the
        /// error is handled and the freshly constructed structure is returned instead.
        /// </summary>
        protected override INET_DVR_ALARMINCFG GetAlarmInConfig_V30(int alarmInNumber)
        {
            var parameters = new NET_DVR_ALARMINCFG_V40();
            var outputBufferSize = Marshal.SizeOf(typeof(NET_DVR_ALARMINCFG_V40));

            var outputBufferHandle = IntPtr.Zero;
            try
            {
                outputBufferHandle = Marshal.AllocHGlobal(outputBufferSize);

                if (!HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 6181u, alarmInNumber,
                        outputBufferHandle, (uint)outputBufferSize, out _))
                {
                    HandlingErrorMessage();
                }
                else
                {
                    parameters = (NET_DVR_ALARMINCFG_V40)Marshal.PtrToStructure(outputBufferHandle, typeof(NET_DVR_ALARMINCFG_V40));
                }
            }
            finally
            {
                Marshal.FreeHGlobal(outputBufferHandle);
            }
            return parameters;
        }

        /// <summary>
        /// Although the method returns inside the try block, the finally block still frees the
        /// buffer.
        /// </summary>
        protected override INET_DVR_IPALARMINCFG GetDigitalInputConfiguration()
        {
            var parameters = new NET_DVR_IPALARMINCFG_V40();
            var outputBufferSize = Marshal.SizeOf(typeof(NET_DVR_IPALARMINCFG_V40));

            var outputBufferHandle = IntPtr.Zero;
            try
            {
                outputBufferHandle = Marshal.AllocHGlobal(outputBufferSize);

                if (!HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 6183u, 0,
                        outputBufferHandle, (uint)outputBufferSize, out _))
                {
                    HandlingErrorMessage();
                }
                else
                {
                    parameters = (NET_DVR_IPALARMINCFG_V40)Marshal.PtrToStructure(outputBufferHandle, typeof(NET_DVR_IPALARMINCFG_V40));
                }
                return parameters;
            }
            finally
            {
                Marshal.FreeHGlobal(outputBufferHandle);
            }
        }

        /// <summary>
        /// A failed read is only logged as a warning, and the caller gets the freshly constructed
        /// structure.
        /// </summary>
        public NET_DVR_HDCFG GetConfigurationForDeviceHardDrives()
        {
            var deviceHardDrivesParameters = new NET_DVR_HDCFG();
            var outputBufferSize = Marshal.SizeOf(typeof(NET_DVR_HDCFG));

            var outputBufferHandle = IntPtr.Zero;
            try
            {
                outputBufferHandle = Marshal.AllocHGlobal(outputBufferSize);

                if (!HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 6122u, 0,
                        outputBufferHandle, (uint)outputBufferSize, out _))
                {
                    FireLogWarning("NET_DVR_GET_HDCFG_V40 failed - " + HikvisionDriver.GetErrorMessage());
                }
                else
                {
                    deviceHardDrivesParameters = (NET_DVR_HDCFG)Marshal.PtrToStructure(outputBufferHandle, typeof(NET_DVR_HDCFG));
                }
            }
            finally
            {
                Marshal.FreeHGlobal(outputBufferHandle);
            }
            return deviceHardDrivesParameters;
        }

        #region Raid

        /// <summary>
        /// A failed list query is logged, and the freshly constructed list is returned;
        /// DiagnosticsRaidArrayDisk then skips it when its Size is not positive.
        /// </summary>
        public NET_DVR_ARRAY_LIST GetRaidArrayList()
        {
            var arrayList = new NET_DVR_ARRAY_LIST();
            var outputBufferSize = Marshal.SizeOf(typeof(NET_DVR_ARRAY_LIST));

            var outputBufferHandle = IntPtr.Zero;
            try
            {
                outputBufferHandle = Marshal.AllocHGlobal(outputBufferSize);

                if (!HikvisionInterop.NET_DVR_GetArrayList(_userId, outputBufferHandle))
                {
                    FireLogWarning("NET_DVR_GetArrayList failed - " + HikvisionDriver.GetErrorMessage());
                }
                else
                {
                    arrayList = (NET_DVR_ARRAY_LIST)Marshal.PtrToStructure(outputBufferHandle, typeof(NET_DVR_ARRAY_LIST));
                }
            }
            finally
            {
                Marshal.FreeHGlobal(outputBufferHandle);
            }
            return arrayList;
        }

        /// <summary>
        /// Like GetRaidArrayList, a failure is only logged and the caller gets the freshly
        /// constructed list.
        /// </summary>
        public NET_DVR_PHY_DISK_LIST GetPhysicalDiskList()
        {
            var diskList = new NET_DVR_PHY_DISK_LIST();
            var outputBufferSize = Marshal.SizeOf(typeof(NET_DVR_PHY_DISK_LIST));

            var outputBufferHandle = IntPtr.Zero;
            try
            {
                outputBufferHandle = Marshal.AllocHGlobal(outputBufferSize);

                if (!HikvisionInterop.NET_DVR_GetPDList(_userId, outputBufferHandle))
                {
                    FireLogWarning("NET_DVR_GetPDList failed - " + HikvisionDriver.GetErrorMessage());
                }
                else
                {
                    diskList = (NET_DVR_PHY_DISK_LIST)Marshal.PtrToStructure(outputBufferHandle, typeof(NET_DVR_PHY_DISK_LIST));
                }
            }
            finally
            {
                Marshal.FreeHGlobal(outputBufferHandle);
            }
            return diskList;
        }

        /// <summary>
        /// Adds one RAID entry to the diagnostics for each of the first Count arrays. Nothing is
        /// added when the list reports a size of zero or less.
        /// </summary>
        public void DiagnosticsRaidArrayDisk(DeviceDiagnostics diagnostics)
        {
            var arrayList = GetRaidArrayList();

            if (arrayList.Size <= 0)
                return;

            for (var i = 0; i < arrayList.Count; i++)
            {
                var arrayInfo = arrayList.ArrayInfo[i];
                var raidArray = new DeviceDiagnostics.RaidArrayList
                {
                    ArrayName = arrayInfo.ArrayName
                };

                // Status codes 0 to 6 map to named disk states; any other code is reported as
                // Unknown.
                switch (arrayInfo.Status)
                {
                    case 0:
                        raidArray.Status = DiskStatus.Functional;
                        break;

                    case 1:
                        raidArray.Status = DiskStatus.Missing;
                        break;

                    case 2:
                        raidArray.Status = DiskStatus.Offline;
                        break;

                    case 3:
                        raidArray.Status = DiskStatus.Degrade;
                        break;

                    case 4:
                        raidArray.Status = DiskStatus.Abnormal;
                        break;

                    case 5:
                        raidArray.Status = DiskStatus.PartiallyOptimal;
                        break;

                    case 6:
                        raidArray.Status = DiskStatus.Foreign;
                        break;

                    default:
                        raidArray.Status = DiskStatus.Unknown;
                        break;
                }

                // Only modes 1 to 9 are turned into an enum name; any other mode leaves Level
                // unset.
                if (arrayInfo.RaidMode > 0 && arrayInfo.RaidMode < 10)
                {
                    raidArray.Level = ((RaidMode)arrayInfo.RaidMode).ToString();
                }


                // Capacity and free space arrive as high and low 32-bit halves, which are joined
                // into one 64-bit value and divided by 1024 three times. For example, a high half
                // of 1 and a low half of 0 give 4294967296, which divides to 4.
                long value;
                value = (long)(arrayInfo.HCapacity) << 32;
                value |= (arrayInfo.LCapacity);
                raidArray.CapacityTb = value / 1024f / 1024f / 1024f;

                value = (long)(arrayInfo.HFreeSpace) << 32 | arrayInfo.LFreeSpace;
                raidArray.FreeSpaceTb = value / 1024f / 1024f / 1024f;
                var hdds = string.Empty;
                // Physical disk slots are shown 1-based, so slot 0 prints as 1; the trailing comma
                // is trimmed afterwards.
                for (var j = 0; j < arrayInfo.PDCount; j++)
                    hdds += Convert.ToString(arrayInfo.PDSlots[j] + 1) + ",";

                raidArray.HDDs = hdds.Trim(',');

                diagnostics.Raids.Add(raidArray);
            }
        }

        #endregion Raid

        #endregion Overriding CommandAndControl

        #region Overriding CameraControl

        /// <summary>
        /// Returns false for three specific device types and true for every other type.
        /// </summary>
        protected bool IsSupportH265(DeviceType type)
        {
            switch (type)
            {
                case DeviceType.Garnofen10:
                case DeviceType.Garnofen21:
                case DeviceType.Garnofen70:
                    return false;
                default:
                    return true;
            }
        }


        /// <summary>
        /// On IP cameras of types that pass IsSupportH265, a stream is opened to take the snapshot.
        /// A 352x240 drawing surface is created if none exists, and the method waits one second for
        /// frames before capturing and closing. All other cameras use the base behaviour.
        /// </summary>
        protected override Bitmap FrameExportSnapshotVideoNotOpen(Video video)
        {
            if (video.Camera.IsIpCamera)
            {
                if (IsSupportH265(video.Camera.Device.Type))
                {
                    if (video.DrawingSurface == null)
                    {
                        video.DrawingSurface = new Control(video.Camera.Title, 0, 0, 352, 240);
                    }
                    LiveVideoForSnapshotIPCam(video);
                    Thread.Sleep(1000);
                    Bitmap snapshotImage = FrameExportSnapshot(video);
                    VideoClose(video);
                    return snapshotImage;
                }
            }

            return base.FrameExportSnapshotVideoNotOpen(video);
        }

        /// <summary>
        /// Builds an ISAPI thumbnail request for the camera's channel. Slots at or above the
        /// digital base are renumbered after the default cameras: with 16 defaults, the second
        /// digital slot becomes channel 17.
        /// </summary>
        public override Image GetThumbnailAtTime(Camera camera, DateTime time)
        {
            const int STREAMTYPE = 3; //Thumbnail part
            const string cmdThumbnail = "ISAPI/Streaming/channels/{0}/thumbnail?time={1}Z";
            //ISAPI/Streaming/channels/<id>/thumbnail?time=<yyyy-mm-ddThh:mm:ss>[&type=<type>][&quality=<quality>]
            var channel = DeviceChannelIndex(camera.Slot);
            var GeneralDigitalChannel = DigitalChannelIndexBase;

            if (camera.Slot >= GeneralDigitalChannel)
                channel = _defaultCameras + (camera.Slot - GeneralDigitalChannel);

            // The stream id is the channel, a zero, then stream type 3, so channel 5 gives "503"
            // and channel 12 gives "1203". The time uses the sortable "s" pattern with a literal Z
            // appended.
            var idchannel = $"{channel}0{STREAMTYPE}";
            var isapiCommand = string.Format(cmdThumbnail, idchannel, time.ToString("s"));

            Image thumbnail = null;
            // The request runs on a task that is given at most one second. If it has not finished
            // by then, null is returned even though the task keeps running.
            var task = Task.Factory.StartNew(() => { thumbnail = GetImageFromCmd(camera.Device, isapiCommand); });

            task.Wait(1000, CancellationToken.None);
            return thumbnail;
        }

        /// <summary>
        /// Tries visible, non-virtual cameras that have a recording end time. For each, it asks up
        /// to five times for a thumbnail, stepping back one minute after each failure. It returns
        /// true on the first image. The counter includes skipped cameras and stops the search after
        /// the 17th camera.
        /// </summary>
        public bool IsDeviceSupportThumbnailSearch()
        {
            Image thumbnail = null;
            var cnt = 0;
            foreach (var camera in Device.Cameras)
            {
                cnt++;
                if (camera.IsVirtualStream || !camera.IsVisible)
                    continue;
                var recordDateRange = GetDeviceRecordTime(camera.Slot);
                if (recordDateRange.dwSize <= 0)
                    continue;
                var timeToSearch = recordDateRange.EndRecTime.AsDateTime;
                if (timeToSearch <= DateTime.MinValue)
                    continue;

                var retryCount = 0;
                var isSuccess = false;
                while (retryCount < 5)
                {
                    thumbnail = GetThumbnailAtTime(camera, timeToSearch);
                    isSuccess = thumbnail != null;
                    if (isSuccess)
                        break;
                    timeToSearch = timeToSearch.Subtract(TimeSpan.FromMinutes(1));
                    retryCount++;
                }

                if (isSuccess)
                    return isSuccess;
                if (cnt > 16)
                    break;
            }
            return thumbnail != null;
        }

        /// <summary>
        /// Starts the probe on a BackgroundWorker and returns at once; the capability flag is set
        /// later from the worker thread.
        /// </summary>
        public void UpdateThumbnailSearchCapabilityAsync()
        {
            using (var worker = new BackgroundWorker())
            {
                worker.DoWork += Worker_DoWork;
                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs the same probe as IsDeviceSupportThumbnailSearch, but writes the result into the
        /// device capabilities instead of returning it. The flag becomes true on the first
        /// thumbnail, and false when every attempt fails or an exception is thrown.
        /// </summary>
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Image thumbnail = null;
                var cnt = 0;
                foreach (var camera in Device.Cameras)
                {
                    cnt++;
                    if (camera.IsVirtualStream || !camera.IsVisible)
                        continue;
                    var recordDateRange = GetDeviceRecordTime(camera.Slot);
                    if (recordDateRange.dwSize <= 0)
                        continue;
                    var timeToSearch = recordDateRange.EndRecTime.AsDateTime;
                    if (timeToSearch <= DateTime.MinValue)
                        continue;

                    var isSuccess = false;
                    for (var i = 0; i < 5; i++)
                    {
                        thumbnail = GetThumbnailAtTime(camera, timeToSearch);
                        isSuccess = thumbnail != null;
                        if (isSuccess)
                        {
                            Device.Capabilities.SupportThumbnailSearch = true;
                            return;
                        }
                        timeToSearch = timeToSearch.Subtract(TimeSpan.FromMinutes(1));
                    }

                    if (cnt > 16)
                        break;
                }
                Device.Capabilities.SupportThumbnailSearch = thumbnail != null;
            }
            catch (Exception)
            {
                Device.Capabilities.SupportThumbnailSearch = false;
            }
        }

        #endregion Overriding CameraControl
    }

    #endregion Classes
}
