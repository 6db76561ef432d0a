using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;

using FenvoBex.TruNav.CommonUi;

using Newtonsoft.Json.Linq;



using System.ServiceModel;

namespace EvsaNia.Vendors.Hikvision
{
    public partial class HikvisionNetraDriver : HikvisionDriver
    {
        // Repeated member: the build uses the copy in HikvisionNetraDriver.cs.
#if REPEATED_MEMBERS
        protected HikvisionNetraDeviceConfigurationUi _configurationNetraDeviceUiControl;
#endif

        public override void ConfigurationDeviceSet()
        {
            FireConfigurationDeviceChanging(Device);

            var camerasNotSet = new List<KeyValuePair<int, string>>();
            var isAnalogCameraEnableStateChanged = false;

            // Compare the device state made up from the GUI with the initial device state to
            // see what changed and therefore what configuration needs to be set.

            _currentDeviceState = _configurationNetraDeviceUiControl.DeviceState;

            // Equals compares the whole edited state with the snapshot taken when the device was
            // read. When nothing differs, the method still raises the Changed event so that the
            // Changing/Changed pair stays balanced, and it sends nothing to the device.
            if (_initialDeviceState.Equals(_currentDeviceState))
            {
                FireConfigurationDeviceChanged(Device);
                return;
            }

            // SaveState has to run before any Set call. Every Set call below sends a structure
            // from _configurationDevice, so without this step the device would get its old values
            // back.
            _currentDeviceState.SaveState(_configurationDevice);

            for (var i = 0; i < _currentDeviceState.Cameras.Count; i++)
            {
                // The loop indexes the initial camera list by the current list's count, so both
                // lists must have the same length and order. Disabled cameras are skipped even
                // when their fields changed. Their enable state is applied later through
                // EnableAnalogCameras.
                if (_currentDeviceState.Cameras[i].Enabled && !_initialDeviceState.Cameras[i].Equals(_currentDeviceState.Cameras[i]))
                {
                    var cameraConfig = _configurationDevice.CameraConfiguration[i];

                    if (!SetCameraConfig(cameraConfig, false))
                    {
                        // The entry records CameraIndex and Title rather than the list position i,
                        // so that the error message built after the push names the camera the user
                        // sees.
                        camerasNotSet.Add(new KeyValuePair<int, string>(_currentDeviceState.Cameras[i].CameraIndex, _currentDeviceState.Cameras[i].Title));
                    }
                }
            }

            // if toggled, make the virtual camera visible/hidden
            foreach (Camera camera in Device.Cameras)
            {
                // A null IsEnableVstream means the device reported no value for this option, and
                // then camera visibility is left unchanged. The loop only touches a camera titled
                // "V-Stream" or one flagged IsVirtualStream.
                if (_currentDeviceState.VstreamState.IsEnableVstream != null)
                {
                    if (_currentDeviceState.VstreamState.IsEnableVstream.Value)
                    {
                        if (camera.Title == "V-Stream" || camera.IsVirtualStream)
                            camera.IsVisible = true;
                    }
                    else
                    {
                        if (camera.Title == "V-Stream" || camera.IsVirtualStream)
                            camera.IsVisible = false;
                    }
                }
            }

            // Alarm input and output structures are sent only when the alarm section changed.
            // Alarm audio has its own check, so an audio change alone is also sent.
            if (!_initialDeviceState.Alarms.Equals(_currentDeviceState.Alarms))
            {
                SetInputAlarms(_configurationDevice.InputAlarms);
                SetOutputAlarms(_configurationDevice.OutputAlarms);
            }
            if (!_initialDeviceState.AlarmState.AlarmAudio.Equals(_currentDeviceState.AlarmState.AlarmAudio))
            {
                SetAlarmAudioConfiguration(_configurationDevice.AlarmAudioCfg);
            }

            // SetDvrNotifications does its own comparison and sends only when notifications
            // changed, so calling it without a condition here is harmless.
            SetDvrNotifications();

            if (!_initialDeviceState.System.Equals(_currentDeviceState.System))
            {
                ConfigurationDeviceSetSystem();
            }

            // The V-Stream structure is sent only when the device reports the option (non-null)
            // and the V-Stream state differs.
            if ((_currentDeviceState.VstreamState.IsEnableVstream != null) && (!_initialDeviceState.VstreamState.Equals(_currentDeviceState.VstreamState)))
            {
                SetDeviceVstreamConfig(_configurationDevice.VStreamConfig);
            }
            // Network storage settings are sent only to devices that report support for network
            // disks, so unsupported devices are never sent that structure.
            if (_configurationDevice.AdvNetConfig.IsDeviceSupportNetHDD && !_currentDeviceState.StateNetStorage.Equals(_initialDeviceState.StateNetStorage))
            {
                SetNetworkStorageConfiguration(_configurationDevice.AdvNetConfig.NetStorageCfg);
            }
            // Each advanced-system item below is gated on a capability flag read from the device.
            // The date/time structure is sent whenever any advanced-system field changed, not only
            // when the date/time fields changed.
            if (!_currentDeviceState.StateNetraAdvSystem.Equals(_initialDeviceState.StateNetraAdvSystem))
            {
                if (_configurationDevice.AdvSysConfig.IsDeviceSupportSysConfigDateTime)
                {
                    SetSystemDateTimeConfig(_configurationDevice.AdvSysConfig.SystemDateTime);
                }

                if (_configurationDevice.AdvSysConfig.IsDeviceSupportAutoArchive && (!_currentDeviceState.StateNetraAdvSystem.StateArchive.Equals(_initialDeviceState.StateNetraAdvSystem.StateArchive)))
                {
                    SetSystemAutoArchiveConfig(_configurationDevice.AdvSysConfig.SystemAutoArchive);
                }

                if (_configurationDevice.AdvSysConfig.IsDeviceSupportHotSpare && (_currentDeviceState.StateNetraAdvSystem.HotSpareWorkMode != _initialDeviceState.StateNetraAdvSystem.HotSpareWorkMode))
                {
                    SetSystemHotSpareWorkModeConfig(_configurationDevice.AdvSysConfig.SystemHotSpare);
                }

                // One structure holds both outputs, so a change to either HDMI or VGA resolution
                // sends the shared SystemOutputScreenResolution.
                if (_configurationDevice.AdvSysConfig.IsDeviceSupportScreenResolutionCfg)
                {
                    if ((_currentDeviceState.StateNetraAdvSystem.CurrentHdmiScreenResol != _initialDeviceState.StateNetraAdvSystem.CurrentHdmiScreenResol) ||
                        (_currentDeviceState.StateNetraAdvSystem.CurrentVgaScreenResol != _initialDeviceState.StateNetraAdvSystem.CurrentVgaScreenResol))
                    {
                        SetDeviceScreenResolution(_configurationDevice.AdvSysConfig.SystemOutputScreenResolution);
                    }
                }
            }

            if (!_currentDeviceState.StateNetraPoePower.Equals(_initialDeviceState.StateNetraPoePower))
            {
                // AdvNetConfig gets a null check here, but it is dereferenced without one earlier
                // in this method, so it must already be non-null by this point.
                if (_configurationDevice.AdvNetConfig != null && _configurationDevice.AdvNetConfig.IsPoEPowerDevice)
                {
                    SetPSEConfig();
                }
            }

            // This call decides for itself whether anything changed. It sends the V40 device
            // structure only when buzz times, circular recording, eSATA usage or HDD storage mode
            // differ.
            SetNetraDeviceConfig();

            if (!_currentDeviceState.StateNetraAdvNet.Equals(_initialDeviceState.StateNetraAdvNet))
            {
                if (_configurationDevice.AdvNetConfig.IsDeviceSupportTelnet && _configurationDevice.AdvNetConfig.NetTelnetCfg.IsTelnetSupported &&
                    (_currentDeviceState.StateNetraAdvNet.EnableTelnet != _initialDeviceState.StateNetraAdvNet.EnableTelnet))
                {
                    SetNetworkTelnetConfiguration(_configurationDevice.AdvNetConfig.NetTelnetCfg);
                }
                if (_configurationDevice.AdvNetConfig.IsPoEPowerDevice && (_currentDeviceState.StateNetraAdvNet.PoeIpAddress != _initialDeviceState.StateNetraAdvNet.PoeIpAddress))
                {
                    SetInternalPoEIPAddress(_configurationDevice.AdvNetConfig.NetPoeIPCfg);
                }
                if (_currentDeviceState.StateNetraAdvNet.RtspPort != _initialDeviceState.StateNetraAdvNet.RtspPort)
                {
                    SetNetworkRtspPort(_configurationDevice.AdvNetConfig.RtspCfg);
                }

                // Any advanced-network change sets this flag, not only a change to camera enable
                // state. The flag later causes the V30 network structure to be sent again through
                // SetAlarmHostCfg.
                isAnalogCameraEnableStateChanged = true;
            }

            // Notification changes also send the network structure, because the network
            // configuration belongs to the same device-side group as the notification settings.
            if (!_initialDeviceState.Network.Equals(_currentDeviceState.Network) || !_initialDeviceState.Notifications.Equals(_currentDeviceState.Notifications))
            {
                SetNetworkConfig(_configurationDevice.NetworkConfig);
            }
            // This runs after SetNetworkConfig, so the V30 network settings it sends are the last
            // ones to reach the device in this pass.
            if (isAnalogCameraEnableStateChanged)
            {
                SetAlarmHostCfg();
            }

            // The IP address and control port are copied to Device only after every push, because
            // the pushes still need the old address to reach the recorder. Marking the device
            // disconnected makes the next operation reconnect at the new address.
            if (!_currentDeviceState.Network.IpAddress.Equals(_initialDeviceState.Network.IpAddress))
            {
                Device.Address = _currentDeviceState.Network.IpAddress;
                Device.IsConnected = false;
            }

            if (!_currentDeviceState.Network.ControlPort.Equals(_initialDeviceState.Network.ControlPort))
            {
                // ControlPort is nullable, and .Value throws if it is null. This line assumes that
                // a changed port always has a value.
                Device.Port = _currentDeviceState.Network.ControlPort.Value;
            }

            // Changing which analog cameras are enabled goes through its own path and drops the
            // connection. In that case the reboot check is skipped, so at most one of these two
            // disruptive steps happens.
            if (_currentDeviceState.HasCamerasEnableStateChanged())
            {
                EnableAnalogCameras(_currentDeviceState.Cameras);
                Device.IsConnected = false;
            }
            else
            {
                if (ConfigurationDeviceShouldReboot())
                {
                    RebootDevice();
                }
            }

            // Clearing the cached settings string means the next read fetches the settings from
            // the device again instead of reusing stale XML.
            Device.Settings = string.Empty;
            FireConfigurationDeviceChanged(Device);

            // The error is thrown only after the Changed event, so listeners always see the save
            // complete even when some cameras failed.
            if (camerasNotSet.Count > 0)
            {
                // When any failed camera has an index above 31, the credential/port message is
                // used. Otherwise a general message lists the failed cameras.
                if (camerasNotSet.Any(c => c.Key > 31))
                {
                    var cameras = CreateCameraList(camerasNotSet);
                    throw new Exception(string.Format("May not saved all of the configuration changes because the camera authentication credentials or port for Camera(s) {0} may be incorrect.", cameras));
                }
                throw new Exception(string.Format("May not saved all of the configuration changes for Camera(s) {0}.", CreateCameraList(camerasNotSet)));
            }
        }

        /// <summary>
        /// Several edited values all live in the single V40 device structure. They are combined
        /// into one flag so that the structure is sent at most once, however many of them changed.
        /// </summary>
        protected void SetNetraDeviceConfig()
        {
            bool bValueChange = false;
            // Both buzz times must be non-null before they are compared. A device that reports
            // neither one never triggers a send from this check.
            if (_currentDeviceState.AlarmState.AlarmAudio.CameraBuzzTime != null && _currentDeviceState.AlarmState.AlarmAudio.SystemBuzzTime != null &&
                (_currentDeviceState.AlarmState.AlarmAudio.CameraBuzzTime != _initialDeviceState.AlarmState.AlarmAudio.CameraBuzzTime ||
                _currentDeviceState.AlarmState.AlarmAudio.SystemBuzzTime != _initialDeviceState.AlarmState.AlarmAudio.SystemBuzzTime))
            {
                bValueChange = true;
            }

            if (_currentDeviceState.SystemState.CircularRecording != null && _currentDeviceState.SystemState.CircularRecording != _initialDeviceState.SystemState.CircularRecording)
            {
                bValueChange = true;
            }

            if ((_currentDeviceState.StateNetraAdvSystem.System_eSataUsage != null) &&
                (_currentDeviceState.StateNetraAdvSystem.System_eSataUsage != _initialDeviceState.StateNetraAdvSystem.System_eSataUsage))
            {
                bValueChange = true;
            }
            // Only the current HDDState is null-checked. The initial state's HDDState is
            // dereferenced directly, so it must also be non-null whenever the current one is.
            if ((_currentDeviceState.SystemState.HDDState != null) &&
                (_currentDeviceState.SystemState.HDDState.HDDStorageMode != _initialDeviceState.SystemState.HDDState.HDDStorageMode))
            {
                bValueChange = true;
            }

            if (bValueChange)
            {
                SetDeviceConfiguration_V40((NET_DVR_DEVICECFG_V40)_configurationDevice.DeviceConfig);
            }
        }

        /// <summary>
        /// When the device has multiple networks and is not a PoE power switch, the settings are
        /// stored as the complex structure, and only its general part is sent. Otherwise the stored
        /// object is cast straight to V30. A wrong cast throws InvalidCastException.
        /// </summary>
        protected void SetAlarmHostCfg()
        {
            NET_DVR_NETCFG_V30 netDevCfg;

            if (_currentDeviceState.isMultiNetwork && !_currentDeviceState.StateNetraPoePower.IsPoEPowerSwitch)
            {
                NET_DVR_NETCFG_COMPLEX ip = (NET_DVR_NETCFG_COMPLEX)_configurationDevice.NetworkConfig.NetworkSettings;
                netDevCfg = ip.NetGenCfg;
            }
            else
            {
                netDevCfg = (NET_DVR_NETCFG_V30)_configurationDevice.NetworkConfig.NetworkSettings;
            }

            SetConfigurationForNetwork_V30(netDevCfg);
        }

        protected void SetPSEConfig()
        {
            if (IsPowerChanged())
            {
                SetPortPowerMode(_configurationDevice.AdvNetConfig.NetPoEPortPowerModeCfg);
            }
        }

        /// <summary>
        /// AutoPoeModeEnable is checked first because a mode toggle needs a send even when the
        /// per-port modes match. The port loop assumes both PowerPortList collections hold at least
        /// TotalPowerPorts entries.
        /// </summary>
        private bool IsPowerChanged()
        {
            if (_currentDeviceState.StateNetraPoePower.AutoPoeModeEnable != _initialDeviceState.StateNetraPoePower.AutoPoeModeEnable)
                return true;
            for (int index = 0; index < _currentDeviceState.StateNetraPoePower.TotalPowerPorts; index++)
            {
                if (_currentDeviceState.StateNetraPoePower.PowerPortList[index].PowerMode != _initialDeviceState.StateNetraPoePower.PowerPortList[index].PowerMode)
                    return true;
            }
            return false;
        }

        public override void ConfigurationDeviceBulkRetrieve()
        {
            InitiateDeviceConfiguration(Device);

            // The alarm I/O counts must be refreshed before the configuration is read, so that the
            // alarm lists read afterwards are the right size.
            UpdateDigitalAlarmIO(); // ensure the alarm input and output counts are correct

            // Holidays are read before the device structure and the date/time, because holiday
            // dates depend on the device's own date and time.
            _configurationDevice.HolidaysConfig = GetDeviceHolidaysConfig(); // respective to device date time

            _configurationDevice.DeviceConfig = GetDeviceConfiguration_V40();
            _configurationDevice.CameraConfiguration = GetCameraConfiguration(false);
            _configurationDevice.NetworkConfig = GetNetworkConfig();
            _configurationDevice.NotificationConfig = GetNotificationConfig_V30();

            _configurationDevice.SerialConfiguration = GetSerialConfig();
            _configurationDevice.DeviceDateTime = GetDeviceDateTime();
            _configurationDevice.VStreamConfig = GetZeroChannelConfig();
            _configurationDevice.TextInsertionCfg = GetDeviceTextInsertConfig();
            _configurationDevice.DstConfiguration = GetDaylightSavingsTimeConfiguration();
            _configurationDevice.AlarmAudioCfg = GetAlarmAudioConfig();
            _configurationDevice.AdvNetConfig = GetNetraAdvancedNetworkConfig();
            // The state is sized from the camera configuration count, so it must be created after
            // GetCameraConfiguration.
            var deviceState = new HikvisionStateDevice(this, _configurationDevice.CameraConfiguration.Count);

            deviceState.LoadState(_configurationDevice);

            Device.Settings = Device.Settings = ConfigUtilities.GetXmlFromSerializedObject(typeof(HikvisionStateDevice), deviceState);
            Device.SettingsObject = deviceState;

            FireConfigurationDeviceBulkRetrieved(Device);
        }

        public override bool ConfigurationDeviceBulkSaveState(UserControl configControl)
        {
            // The explicit cast throws on a control of another type instead of returning null. The
            // null check below therefore only catches a null argument.
            var configurationControl = (HikvisionNetraDeviceConfigurationUi)configControl;

            if (configurationControl == null)
            {
                return false;
            }

            // The field is assigned before validation because ConfigurationDeviceIsValid reads the
            // control through this field.
            _configurationNetraDeviceUiControl = configurationControl;
            if (!ConfigurationDeviceIsValid())
            {
                return false;
            }
            configurationControl.Save();
            var deviceState = configurationControl.DeviceState;

            Device.Settings = ConfigUtilities.GetXmlFromSerializedObject(typeof(HikvisionStateDevice), deviceState);

            return true;
        }

        public override void ConfigurationDeviceBulkSet(object deviceStateXML)
        {
            FireConfigurationDeviceChanging(Device);

            var deviceState = (HikvisionStateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(HikvisionStateDevice), (string)deviceStateXML);

            // ConfigurationDeviceGet has to run first. It fills _configurationDevice from the
            // device, and the initial snapshot and the imported state are both built on top of
            // that.
            ConfigurationDeviceGet();

            _currentDeviceState = deviceState;

            _initialDeviceState = new HikvisionStateDevice(this, _configurationDevice.CameraConfiguration.Count);
            _initialDeviceState.LoadState(_configurationDevice);
            // The IP address and date/time are taken from the device, not from the import. This
            // way a settings file made on one recorder does not move another recorder to the first
            // one's address or clock.
            deviceState.NetworkState.IpAddress = _configurationDevice.NetworkConfig.NetworkSettings.Ethernet1.IpAddress;
            deviceState.SystemState.DeviceDateTime = _configurationDevice.DeviceDateTime;

            for (var i = 0; i < deviceState.Cameras.Count; i++)
            {
                // IP cameras keep the imported titles. Analog channels take the title the device
                // already has.
                if (!deviceState.Cameras[i].IsIPCamera)
                {
                    var cameraConfig = _configurationDevice.CameraConfiguration[i];
                    deviceState.Cameras[i].Title = cameraConfig.GetChannelName();
                }
            }

            // BulkPushConfig writes the imported state into _configurationDevice, so it must run
            // before the bulk save below sends those structures.
            deviceState.BulkPushConfig(_configurationDevice);

            // push our built configuration settings data to the device 

            NetraConfigurationDeviceBulkSave();

            // The state is read back after the push, so the reboot decision is based on what the
            // device now holds.
            var newDeviceState = new HikvisionStateDevice(this, _configurationDevice.CameraConfiguration.Count);

            newDeviceState.LoadState(_configurationDevice);

            if (ShouldRebootDevice(newDeviceState))
            {
                RebootDevice();
            }

            FireConfigurationDeviceChanged(Device);
        }

        protected void NetraConfigurationDeviceBulkSave()
        {
            // The bulk save sends almost every section without checking for changes. Only the
            // date/time, text insertion, telnet and the network structure are conditional.
            SetCamerasConfig(_configurationDevice.CameraConfiguration, true);
            SetDeviceVstreamConfig(_configurationDevice.VStreamConfig);
            SetInputAlarms(_configurationDevice.InputAlarms);
            SetOutputAlarms(_configurationDevice.OutputAlarms);
            SetDvrNotifications();
            SetConfigurationForSerial(_configurationDevice.SerialConfiguration);

            if (_currentDeviceState.System.DeviceDateTimeChanged)
            {
                SetDeviceDateTime(_configurationDevice.DeviceDateTime, _userId);
            }

            SetDeviceDstConfig(_configurationDevice.DstConfiguration, _userId);
            SetDeviceHolidaysConfig(_configurationDevice.HolidaysConfig, _userId);

            // A TISize of zero means there is no text-insertion data, so nothing is sent for it.
            if (_configurationDevice.TextInsertionCfg.TISize > 0)
            {
                SetDeviceTextInsertionConfig(_configurationDevice.TextInsertionCfg, _userId);
            }

            SetDeviceConfiguration_V40((NET_DVR_DEVICECFG_V40)_configurationDevice.DeviceConfig);
            if (_configurationDevice.AdvNetConfig.IsDeviceSupportTelnet)
            {
                SetNetworkTelnetConfiguration(_configurationDevice.AdvNetConfig.NetTelnetCfg);
            }

            SetNetworkRtspPort(_configurationDevice.AdvNetConfig.RtspCfg);


            // The network structure is sent last because it can change the address that the
            // earlier calls depended on.
            if (!_initialDeviceState.Network.Equals(_currentDeviceState.Network))
            {
                SetNetworkConfig(_configurationDevice.NetworkConfig);
            }
        }

        public override void SetDvrNotifications()
        {
            if (!_initialDeviceState.Notifications.Equals(_currentDeviceState.Notifications))
            {
                SetConfigurationForNotifications_V30(_configurationDevice.NotificationConfig);
            }
        }

        protected virtual NetraAdvancedSystemConfig GetNetraAdvanceSystemConfig()
        {
            var advSystemConfig = new NetraAdvancedSystemConfig();

            advSystemConfig.SystemDateTime = GetSystemDateTimeConfig();
            advSystemConfig.SystemAutoArchive = GetSystemAutoArchiveConfig();

            return advSystemConfig;
        }

        protected virtual AdvancedNetworkConfiguration GetNetraAdvancedNetworkConfig()
        {
            var advNetworkConfig = new AdvancedNetworkConfiguration();
            advNetworkConfig.NetStorageCfg = GetNeworkStorageConfig();
            advNetworkConfig.NetTelnetCfg = GetNeworkTelnetConfiguration();
            advNetworkConfig.RtspCfg = GetNetworkRtspPort();
            return advNetworkConfig;
        }

        protected override NetworkConfiguration GetNetworkConfig()
        {
            var networkConfiguration = new NetworkConfiguration();

            networkConfiguration.NetworkSettings = GetConfigurationForNetwork_V30();
            networkConfiguration.NtpSettings = GetConfigurationForNetworkNtp();
            networkConfiguration.DdnsSettings = GetConfigurationForDdns_V30();
            networkConfiguration.EmailSettings = GetConfigurationForNetworkEmail_V30();
            networkConfiguration.SNMPConfig = GetConfigurationForNetworkSNMP();
            networkConfiguration.FTPConfig = GetConfigurationForNetworkFTP();
            networkConfiguration.UPnPNATState = GetNetwork_UPnP_NAT_State();
            networkConfiguration.UPnPConfig = GetUPnPConfig();

            return networkConfiguration;
        }

        #region Configuration State Changed Properties

        protected bool NtpConfigurationChanged
        {
            get
            {
                if (_currentDeviceState.NetworkState.EnableNtp == null)
                {
                    return false;
                }

                if (_currentDeviceState.NetworkState.EnableNtp != _initialDeviceState.NetworkState.EnableNtp)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.NtpTimeSyncInterval != _initialDeviceState.NetworkState.NtpTimeSyncInterval)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.NtpServer != _initialDeviceState.NetworkState.NtpServer)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.NtpPort != _initialDeviceState.NetworkState.NtpPort)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.NtpOffsetHours != _initialDeviceState.NetworkState.NtpOffsetHours)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.NtpOffsetMinutes != _initialDeviceState.NetworkState.NtpOffsetMinutes)
                {
                    return true;
                }

                return false;
            }
        }

        protected bool SnmpConfigurationChanged
        {
            get
            {
                if (_currentDeviceState.NetworkState.SnmpEnabled == null)
                {
                    return false;
                }

                if (_currentDeviceState.NetworkState.SnmpEnabled != _initialDeviceState.NetworkState.SnmpEnabled)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.Version != _initialDeviceState.NetworkState.Version)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.SnmpPort != _initialDeviceState.NetworkState.SnmpPort)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.SnmpReadCommunity != _initialDeviceState.NetworkState.SnmpReadCommunity)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.SnmpWriteCommunity != _initialDeviceState.NetworkState.SnmpWriteCommunity)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.TrapAddress != _initialDeviceState.NetworkState.TrapAddress)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.TrapPort != _initialDeviceState.NetworkState.TrapPort)
                {
                    return true;
                }

                return false;
            }
        }

        protected bool EmailConfigurationChanged
        {
            get
            {
                if (_currentDeviceState.NetworkState.EmailSenderName != _initialDeviceState.NetworkState.EmailSenderName)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.EmailSenderAddress != _initialDeviceState.NetworkState.EmailSenderAddress)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.EmailEnableAuthentication != _initialDeviceState.NetworkState.EmailEnableAuthentication)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.EmailSenderUsername != _initialDeviceState.NetworkState.EmailSenderUsername)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.EmailSenderPassword != _initialDeviceState.NetworkState.EmailSenderPassword)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.EmailReceiverName1 != _initialDeviceState.NetworkState.EmailReceiverName1)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.EmailReceiverAddress1 != _initialDeviceState.NetworkState.EmailReceiverAddress1)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.EmailReceiverName2 != _initialDeviceState.NetworkState.EmailReceiverName2)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.EmailReceiverAddress2 != _initialDeviceState.NetworkState.EmailReceiverAddress2)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.EmailReceiverName3 != _initialDeviceState.NetworkState.EmailReceiverName3)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.EmailReceiverAddress3 != _initialDeviceState.NetworkState.EmailReceiverAddress3)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.StmpServer != _initialDeviceState.NetworkState.StmpServer)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.EmailEnableAttachSnapshots != _initialDeviceState.NetworkState.EmailEnableAttachSnapshots)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.EmailAttachSnapshotsNumber != _initialDeviceState.NetworkState.EmailAttachSnapshotsNumber)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.EmailEnableSSL != _initialDeviceState.NetworkState.EmailEnableSSL)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.EmailSmtpPort != _initialDeviceState.NetworkState.EmailSmtpPort)
                {
                    return true;
                }

                return false;
            }
        }

        protected bool DynamicDnsConfigurationChanged
        {
            get
            {
                if (_currentDeviceState.NetworkState.EnableDdns == null)
                {
                    return false;
                }

                if (_currentDeviceState.NetworkState.EnableDdns != _initialDeviceState.NetworkState.EnableDdns)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.DdnsServiceProvider != _initialDeviceState.NetworkState.DdnsServiceProvider)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.DdnsDomainName != _initialDeviceState.NetworkState.DdnsDomainName)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.DdnsUsername != _initialDeviceState.NetworkState.DdnsUsername)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.DdnsPassword != _initialDeviceState.NetworkState.DdnsPassword)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.DynamicDnsTypeState != _initialDeviceState.NetworkState.DynamicDnsTypeState)
                {
                    return true;
                }

                return false;
            }
        }

        protected bool NatConfigurationChanged
        {
            get
            {
                if (_currentDeviceState.NetworkState.EnableNAT == null)
                {
                    return false;
                }

                if (_currentDeviceState.NetworkState.EnableNAT != _initialDeviceState.NetworkState.EnableNAT)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.NATServerPort != _initialDeviceState.NetworkState.NATServerPort)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.NATHttpPort != _initialDeviceState.NetworkState.NATHttpPort)
                {
                    return true;
                }

                return false;
            }
        }

        protected bool FTPConfigurationChanged
        {
            get
            {
                if (_currentDeviceState.NetworkState.EnableFtp == null)
                {
                    return false;
                }

                if (_currentDeviceState.NetworkState.EnableFtp != _initialDeviceState.NetworkState.EnableFtp)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.FtpServerIpAddress != _initialDeviceState.NetworkState.FtpServerIpAddress)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.FtpPort != _initialDeviceState.NetworkState.FtpPort)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.FtpUsername != _initialDeviceState.NetworkState.FtpUsername)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.FtpPassword != _initialDeviceState.NetworkState.FtpPassword)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.FtpDirectory != _initialDeviceState.NetworkState.FtpDirectory)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.FtpParentDirectory != _initialDeviceState.NetworkState.FtpParentDirectory)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.FtpChildDirectory != _initialDeviceState.NetworkState.FtpChildDirectory)
                {
                    return true;
                }

                return false;
            }
        }

        protected bool UPnPConfigurationChanged
        {
            get
            {
                if (_currentDeviceState.NetworkState.EnableUPnP == null)
                {
                    return false;
                }

                if (_currentDeviceState.NetworkState.EnableUPnP != _initialDeviceState.NetworkState.EnableUPnP)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.UPnPMappedType != _initialDeviceState.NetworkState.UPnPMappedType)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.ExternalServerPort != _initialDeviceState.NetworkState.ExternalServerPort)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.ExternalHttpPort != _initialDeviceState.NetworkState.ExternalHttpPort)
                {
                    return true;
                }

                if (_currentDeviceState.NetworkState.ExternalRtspPort != _initialDeviceState.NetworkState.ExternalRtspPort)
                {
                    return true;
                }

                return false;
            }
        }

        #endregion
    }
}
