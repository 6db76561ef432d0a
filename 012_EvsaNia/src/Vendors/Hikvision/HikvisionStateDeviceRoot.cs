// The device state itself (HikvisionStateDevice) and its parts that exist nowhere else, written
// from the drivers' and the pages' uses, with the translation between the SDK configuration blocks
// that ConfigurationDeviceInterop holds and this state (LoadState / SaveState ...). Only the fields
// the SDK blocks expose are carried; the others stay as the pages set them.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using EvsaNia.Vendors.HikVision;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// A device's settings snapshot: the configuration pages edit it, the driver compares the initial
    /// and the current snapshot part by part (by XML) to decide what to write, and Device.Settings
    /// keeps it as XML.
    /// </summary>
    public class HikvisionStateDevice
    {
        /// <summary>
        /// The driver reference is kept out of the XML, so it never reaches Device.Settings and
        /// never takes part in the XML comparison in Equals. A state rebuilt from XML has it null,
        /// and LoadState checks for that before reading the device type.
        /// </summary>
        [XmlIgnore]
        public HikvisionDriver DeviceDriver;
        /// <summary>
        /// LoadState overwrites this from the driver's device only when a driver and device are
        /// attached; otherwise it keeps the serialized or caller-set value.
        /// </summary>
        public DeviceType DeviceType;
        /// <summary>
        /// Neither LoadState nor any save method here reads or writes these two flags; they carry
        /// whatever the callers set, and they are serialized with the rest.
        /// </summary>
        public bool isMultiNetwork;
        public bool isHotSpareRedundantDevice;

        /// <summary>
        /// Each part starts as an empty object because LoadState, SaveState and the bulk methods
        /// dereference System, Network, Alarms, VstreamState, StateNetraAdvNet and
        /// StateNetraAdvSystem without null checks.
        /// </summary>
        public HikvisionStateDeviceSystem System = new HikvisionStateDeviceSystem();
        public HikvisionStateDeviceNetwork Network = new HikvisionStateDeviceNetwork();
        public HikvisionStateDeviceAlarm Alarms = new HikvisionStateDeviceAlarm();
        public HikvisionStateDeviceNotifications Notifications = new HikvisionStateDeviceNotifications();
        public HikvisionStateDeviceVstream VstreamState = new HikvisionStateDeviceVstream();
        public HikvisionStateNetStorage StateNetStorage = new HikvisionStateNetStorage();
        public HikvisionStateNetraAdvNet StateNetraAdvNet = new HikvisionStateNetraAdvNet();
        public HikvisionStateNetraAdvSystem StateNetraAdvSystem = new HikvisionStateNetraAdvSystem();
        public HikvisionStateNetraPoePower StateNetraPoePower = new HikvisionStateNetraPoePower();
        /// <summary>
        /// One entry per channel, paired by position with configuration.CameraConfiguration in
        /// LoadState and SaveState, so entry i always describes channel configuration i.
        /// </summary>
        public List<HikvisionStateCamera> Cameras = new List<HikvisionStateCamera>();

        /// <summary>The callers name the system part both System and SystemState: one object.</summary>
        [XmlIgnore]
        public HikvisionStateDeviceSystem SystemState
        {
            // Both names reach the same instance, so assigning through either replaces the object
            // the other name sees; only the field form is serialized, because the property is
            // XmlIgnore.
            get { return System; }
            set { System = value; }
        }

        /// <summary>Network and NetworkState: one object.</summary>
        [XmlIgnore]
        public HikvisionStateDeviceNetwork NetworkState
        {
            get { return Network; }
            set { Network = value; }
        }

        /// <summary>Alarms and AlarmState: one object.</summary>
        [XmlIgnore]
        public HikvisionStateDeviceAlarm AlarmState
        {
            get { return Alarms; }
            set { Alarms = value; }
        }

        /// <summary>For the XML round trip (Device.Settings).</summary>
        public HikvisionStateDevice()
        {
        }

        /// <summary>
        /// Pre-fills Cameras with empty entries so the pages can index cameras before LoadState
        /// runs. LoadState later appends entries if the device reports more channels but never
        /// removes any. Example: numberOfCameras 4 and 6 channel configurations append entries 4
        /// and 5.
        /// </summary>
        public HikvisionStateDevice(HikvisionDriver deviceDriver, int numberOfCameras)
        {
            DeviceDriver = deviceDriver;
            for (int i = 0; i < numberOfCameras; i++)
            {
                Cameras.Add(new HikvisionStateCamera());
            }
        }

        /// <summary>True when a camera's enable flag was changed (EnabledNewValue differs from Enabled).</summary>
        public bool HasCamerasEnableStateChanged()
        {
            // Stops at the first camera whose pending value differs from the loaded one; an empty
            // camera list gives false.
            foreach (HikvisionStateCamera camera in Cameras)
            {
                if (camera.EnabledNewValue != camera.Enabled)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Called on the state read before a save with the state read back after it: the device is
        /// restarted when its network settings changed, or a camera was switched between enabled and
        /// disabled.
        /// </summary>
        public bool ShouldRebootDevice(HikvisionStateDevice newDeviceState)
        {
            // The network part decides on its own which of its changes need a restart, and that
            // check runs before any camera is looked at.
            if (Network.ShouldRebootDevice(newDeviceState.Network))
            {
                return true;
            }
            // The loop is bounded by the shorter list, so states with different camera counts do
            // not throw. Example: 8 cameras here against 4 read back compares only positions 0 to
            // 3.
            for (int i = 0; i < Cameras.Count && i < newDeviceState.Cameras.Count; i++)
            {
                // This compares the loaded Enabled flags of both states, not EnabledNewValue,
                // because newDeviceState was read back after the save and holds the device's
                // actual flags.
                if (Cameras[i].Enabled != newDeviceState.Cameras[i].Enabled)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Fills this state from the configuration the driver read from the device: system
        /// (device configuration, clock), network, alarms, V-Stream and the cameras (one per
        /// channel configuration, matched by index).
        /// </summary>
        public void LoadState(ConfigurationDeviceInterop configuration)
        {
            if (DeviceDriver != null && DeviceDriver.Device != null)
            {
                DeviceType = DeviceDriver.Device.Type;
            }

            // DeviceConfig can be null. In that case the system counters, versions and the two
            // buzzer times keep their earlier values.
            NET_DVR_DEVICECFG_V40 deviceConfig = configuration.DeviceConfig;
            if (deviceConfig != null)
            {
                System.DeviceId = (int)deviceConfig.DvrId;
                System.FirmwareVersion = deviceConfig.FirmwareVersion;
                System.EncoderVersion = deviceConfig.EncoderVersion;
                System.InputAlarmsCount = deviceConfig.InputAlarmCount;
                System.OutputAlarmsCount = deviceConfig.OutputAlarmCount;
                System.HardDrivesCount = deviceConfig.HardDriveCount;
                System.SerialNumber = deviceConfig.SerialNumber;
                // RecycleRecord is numeric; any non-zero value counts as on, and SaveStateSystem
                // writes back exactly 1 or 0.
                System.CircularRecording = deviceConfig.RecycleRecord != 0;
                // The buzzer times sit in the alarm audio part but come from the device
                // configuration block, and SaveStateSystem writes them back into that same block.
                Alarms.AlarmAudio.CameraBuzzTime = deviceConfig.CameraBuzzer;
                Alarms.AlarmAudio.SystemBuzzTime = deviceConfig.SystemBuzzer;
            }
            // The clock is copied unconditionally, and the changed flag is reset so that
            // SaveStateSystem sends the clock back only if a page sets the flag after this load.
            System.DeviceDateTime = configuration.DeviceDateTime;
            System.DeviceDateTimeChanged = false;

            LoadStateNetwork(configuration.NetworkConfig);

            // The drivers keep positions fixed with empty (null) entries; each gets an empty state
            // entry so the state's positions match.
            Alarms.InputAlarms.Clear();
            // The input list is rebuilt from scratch, so its count always equals the
            // configuration's. Example: three entries with the middle one null give three state
            // entries, the second with a null title and no RecordCameras.
            foreach (INET_DVR_ALARMINCFG inputAlarm in configuration.InputAlarms)
            {
                HikvisionStateDeviceAlarmInput input = new HikvisionStateDeviceAlarmInput();
                Alarms.InputAlarms.Add(input);
                if (inputAlarm == null)
                {
                    continue;
                }
                input.AlarmTitle = inputAlarm.AlarmInName;
                // One flag per camera, capped by both the channel count and RecordChannel's
                // length; only the value 1 means recorded. Example: 4 channels and RecordChannel
                // {1,0,1,1,0,...} give true, false, true, true.
                if (inputAlarm.RecordChannel != null)
                {
                    for (int i = 0; i < configuration.CameraConfiguration.Count && i < inputAlarm.RecordChannel.Length; i++)
                    {
                        input.RecordCameras.Add(inputAlarm.RecordChannel[i] == 1);
                    }
                }
            }
            // The outputs are rebuilt the same way, keeping one state entry per configuration
            // entry, including the empty ones.
            Alarms.OutputAlarms.Clear();
            foreach (INET_DVR_ALARMOUTCFG outputAlarm in configuration.OutputAlarms)
            {
                HikvisionStateDeviceAlarmOutput output = new HikvisionStateDeviceAlarmOutput();
                Alarms.OutputAlarms.Add(output);
                if (outputAlarm == null)
                {
                    continue;
                }
                output.AlarmOutputName = outputAlarm.Name;
                output.AlarmDuration = (int)outputAlarm.Delay;
            }

            // The advanced blocks are optional. When one is absent, the matching state part keeps
            // its earlier values.
            if (configuration.AdvNetConfig != null)
            {
                // Telnet becomes null when the device does not support it, and BulkSaveStateNvr
                // then leaves the telnet byte alone.
                StateNetraAdvNet.EnableTelnet = configuration.AdvNetConfig.NetTelnetCfg.IsTelnetSupported
                    ? configuration.AdvNetConfig.NetTelnetCfg.EnableTelnet != 0 : (bool?)null;
            }
            if (configuration.AdvSysConfig != null)
            {
                StateNetraAdvSystem.HotSpareWorkMode = configuration.AdvSysConfig.SystemHotSpare.WorkMode;
                StateNetraAdvSystem.CurrentVgaScreenResol = (int)configuration.AdvSysConfig.SystemOutputScreenResolution.VgaResolution;
                StateNetraAdvSystem.CurrentHdmiScreenResol = (int)configuration.AdvSysConfig.SystemOutputScreenResolution.HdmiResolution;
            }

            // A zero Size marks a V-Stream block that was not filled, which becomes null (not
            // offered); SaveState writes the block back only when this is non-null.
            VstreamState.IsEnableVstream = configuration.VStreamConfig.Size != 0 ? configuration.VStreamConfig.Enabled != 0 : (bool?)null;

            // Cameras are paired by index. The list grows one entry each time the index reaches
            // its count, and state entries beyond the configuration count are left untouched.
            for (int i = 0; i < configuration.CameraConfiguration.Count; i++)
            {
                if (i == Cameras.Count)
                {
                    Cameras.Add(new HikvisionStateCamera());
                }
                LoadStateCamera(Cameras[i], configuration.CameraConfiguration[i]);
            }
        }

        /// <summary>
        /// Without network settings, the method returns and the network part keeps its earlier
        /// values.
        /// </summary>
        private void LoadStateNetwork(NetworkConfiguration networkConfig)
        {
            if (networkConfig == null || networkConfig.NetworkSettings == null)
            {
                return;
            }
            INET_DVR_NETCFG settings = networkConfig.NetworkSettings;
            // Address, mask and MAC come from the first Ethernet interface only.
            INET_DVR_ETHERNET ethernet = settings.Ethernet1;
            Network.IpAddress = ethernet.IpAddress;
            Network.SubnetMask = ethernet.IpAddressMask;
            Network.MacAddress = ethernet.MacAddress;
            Network.ControlPort = settings.Port;
            Network.HttpPort = settings.HttpPort;
            Network.MulticastAddress = settings.MultiCastIp;
            Network.EnableDHCP = settings.EnableDHCP;

            // Gateway, DNS, NAT and MTU exist only in the V30 form. A settings form with no V30
            // view leaves those state fields unchanged.
            NET_DVR_NETCFG_V30? general = GeneralNetworkSettings(settings);
            if (general.HasValue)
            {
                Network.Gateway = general.Value._GatewayIP.IpAddress;
                Network.DnsServer1 = general.Value._dnsServer1IpAddress.IpAddress;
                Network.DnsServer2 = general.Value._dnsServer2IpAddress.IpAddress;
                Network.EnableNAT = general.Value.NatFlag != 0;
                Network.NATServerPort = general.Value.NatCommandPort;
                Network.NATHttpPort = general.Value.NatHttpPort;
                // MTU is taken from the first Ethernet entry only, and only when the array has at
                // least one entry.
                if (general.Value._ethernet != null && general.Value._ethernet.Length > 0)
                {
                    Network.Mtu = general.Value._ethernet[0]._mtu;
                }
            }

            // The complex form also carries the network cards. NICCardState is cleared and
            // refilled in NICCardCfg order, and BulkSaveStateNvr later relies on that order to
            // write cards back by index.
            NET_DVR_NETCFG_COMPLEX complex = settings as NET_DVR_NETCFG_COMPLEX;
            if (complex != null && complex.NicCards != null)
            {
                Network.WorkMode = complex.NicCards.WorkMode;
                Network.NICCardState.Clear();
                if (complex.NicCards.NICCardCfg != null)
                {
                    foreach (NET_DVR_ETHERNET_MULTI card in complex.NicCards.NICCardCfg)
                    {
                        Network.NICCardState.Add(new NicCard
                        {
                            IpAddress = card.IpAddress,
                            SubnetMask = card.IpAddressMask,
                            Gateway = card.GatewayIpAddr.IpAddress,
                            EnableDHCP = card.EnableDHCP
                        });
                    }
                }
            }
        }

        /// <summary>The V30 network configuration behind the settings, whichever form the driver read.</summary>
        private static NET_DVR_NETCFG_V30? GeneralNetworkSettings(INET_DVR_NETCFG settings)
        {
            // NET_DVR_NETCFG_V30 is a value type, since it is returned as a nullable, so the
            // caller always gets a copy. SaveStateNetwork must therefore assign its edited copy
            // back itself.
            if (settings is NET_DVR_NETCFG_V30)
            {
                return (NET_DVR_NETCFG_V30)settings;
            }
            NET_DVR_NETCFG_COMPLEX complex = settings as NET_DVR_NETCFG_COMPLEX;
            if (complex != null)
            {
                return complex.NetGenCfg;
            }
            // Any other settings form gives null, and both callers then skip every V30 field.
            return null;
        }

        private static void LoadStateCamera(HikvisionStateCamera camera, ConfigurationCameraInterop cameraConfig)
        {
            camera.CameraIndex = cameraConfig.ChannelNumber;
            camera.Title = cameraConfig.GetChannelName();
            camera.Enabled = cameraConfig.Enabled;
            // The pending value is set equal to the loaded one, so HasCamerasEnableStateChanged is
            // false right after a load.
            camera.EnabledNewValue = cameraConfig.Enabled;
            camera.IsIPCamera = cameraConfig.IsIPCamera;
            camera.IsEncoderCamera = cameraConfig.IsEncoderCamera;
            camera.IsPanoramicCamera = cameraConfig.IsPanoramicCamera;
            camera.ManufacturerType = cameraConfig.ManufacturerType;
            if (cameraConfig.PictureConfig != null)
            {
                camera.VideoFormat = (int)cameraConfig.PictureConfig.VideoFormat;
            }
            NET_MV_IPC_SPECIAL_FUNC_CFG adjustment = cameraConfig.VideoAdjustmentConfig;
            // A zero Size means the adjustment block was not read, so the video fields keep their
            // earlier values, and SaveStateCamera makes the same check before writing.
            if (adjustment.Size != 0)
            {
                camera.VideoIrModeEnabled = adjustment.IrMode != 0;
                camera.VideoAutoDefogEnabled = adjustment.AutoDefog != 0;
                camera.VideoDayNightEnabled = adjustment.AutoDayNight != 0;
                camera.VideoMirrorMode = adjustment.MirrorMode;
                camera.VideoRotateImage = adjustment.RotateMode;
                camera.IsDisplayTitleAnalog = adjustment.AnalogCamName != 0;
                camera.IsShowDateTimeAnalog = adjustment.AnalogTimeFormat != 0;
                camera.IsDisplayWeekAnalog = adjustment.AnalogWeek != 0;
                camera.IpcMode = adjustment.IpcMode;
            }
            if (cameraConfig.TextOverlayConfig != null)
            {
                // The list is copied, so adding or removing overlays in the state does not change
                // the configuration's list until SaveStateCamera assigns it.
                camera.TextOverlayList = new List<CameraTextOverlay>(cameraConfig.TextOverlayConfig);
            }

            // Position 0 holds the record stream and position 1 the network stream. Without a
            // compression configuration the list stays empty.
            camera.Compressions.Clear();
            if (cameraConfig.CompressionConfig != null)
            {
                camera.Compressions.Add(LoadStateCompression(cameraConfig.CompressionConfig.GetRecordParam()));
                camera.Compressions.Add(LoadStateCompression(cameraConfig.CompressionConfig.GetNetworkParam()));
            }
        }

        /// <summary>
        /// A null parameter block still yields an entry with default values, so both positions
        /// always exist when a compression configuration is present.
        /// </summary>
        private static HikvisionStateCamera.HikvisionStateCameraCompression LoadStateCompression(INET_DVR_COMPRESSION_INFO info)
        {
            HikvisionStateCamera.HikvisionStateCameraCompression compression = new HikvisionStateCamera.HikvisionStateCameraCompression();
            if (info != null)
            {
                compression.Resolution = info.GetResolution();
                compression.MaxBitrate = (uint)info.GetVideoBitrate();
                compression.FrameRate = (uint)info.GetVideoFrameRate();
            }
            return compression;
        }

        /// <summary>
        /// Writes this state into the configuration blocks the driver then sends to the device:
        /// the system part, the network addresses and ports, V-Stream and every camera.
        /// </summary>
        public void SaveState(ConfigurationDeviceInterop configuration)
        {
            // Every save step overwrites only the fields whose state value is set. A null state
            // field leaves the value the device reported in the configuration block.
            SaveStateSystem(configuration);
            SaveStateNetwork(configuration.NetworkConfig);

            // Null means the device does not offer V-Stream, and the block is left as read.
            // Otherwise the block is read into a local, changed and assigned back, so the change
            // reaches the configuration.
            if (VstreamState.IsEnableVstream != null)
            {
                NET_DVR_ZEROCHANCFG vstream = configuration.VStreamConfig;
                vstream.Enabled = (byte)(VstreamState.IsEnableVstream.Value ? 1 : 0);
                configuration.VStreamConfig = vstream;
            }

            // Only positions present in both lists are written. Extra state cameras or extra
            // channel configurations are skipped.
            for (int i = 0; i < Cameras.Count && i < configuration.CameraConfiguration.Count; i++)
            {
                SaveStateCamera(Cameras[i], configuration.CameraConfiguration[i]);
            }
        }

        /// <summary>
        /// Writes one camera's state into the camera configuration the driver holds: the one for the
        /// slot when the driver holds every channel, else the single one it read for this camera.
        /// </summary>
        public void SaveStateCamera(int slot, ConfigurationDeviceInterop configuration)
        {
            // When the driver holds a single camera configuration, index 0 is used for any slot.
            // Example: Count 1 and slot 5 give index 0. The state side falls back the same way
            // when Cameras is shorter than the slot.
            int index = configuration.CameraConfiguration.Count > slot ? slot : 0;
            int stateIndex = Cameras.Count > slot ? slot : 0;
            SaveStateCamera(Cameras[stateIndex], configuration.CameraConfiguration[index]);
        }

        private static void SaveStateCamera(HikvisionStateCamera camera, ConfigurationCameraInterop cameraConfig)
        {
            // The pending enable value wins; when it is null, the loaded flag is written back.
            cameraConfig.Enabled = camera.EnabledNewValue ?? camera.Enabled;
            // The title is written only when it is set and a picture block exists. Each known form
            // is unboxed into a local, renamed and boxed back, so the change is not lost on a
            // copy; an unlisted form is written back unchanged.
            if (camera.Title != null && cameraConfig.PictureConfig != null)
            {
                INET_DVR_PICCFG pictureConfig = cameraConfig.PictureConfig;
                if (pictureConfig is NET_DVR_PICCFG_V31)
                {
                    NET_DVR_PICCFG_V31 v31 = (NET_DVR_PICCFG_V31)pictureConfig;
                    v31.ChannelName = camera.Title;
                    pictureConfig = v31;
                }
                else if (pictureConfig is NET_DVR_PICCFG_V30)
                {
                    NET_DVR_PICCFG_V30 v30 = (NET_DVR_PICCFG_V30)pictureConfig;
                    v30.ChannelName = camera.Title;
                    pictureConfig = v30;
                }
                else if (pictureConfig is NET_DVR_PICCFG_EX)
                {
                    NET_DVR_PICCFG_EX ex = (NET_DVR_PICCFG_EX)pictureConfig;
                    ex.ChannelName = camera.Title;
                    pictureConfig = ex;
                }
                cameraConfig.PictureConfig = pictureConfig;
            }
            // The overlay list is assigned unconditionally, so whatever the state holds, even
            // null, replaces the configuration's list.
            cameraConfig.TextOverlayConfig = camera.TextOverlayList;

            NET_MV_IPC_SPECIAL_FUNC_CFG adjustment = cameraConfig.VideoAdjustmentConfig;
            // Adjustments are written only for a block that was read, and null state fields keep
            // the device's values. EnableCamera follows cameraConfig.Enabled, so it must come
            // after the enable flag is set at the top of this method.
            if (adjustment.Size != 0)
            {
                if (camera.VideoIrModeEnabled != null) adjustment.IrMode = (byte)(camera.VideoIrModeEnabled.Value ? 1 : 0);
                if (camera.VideoAutoDefogEnabled != null) adjustment.AutoDefog = (byte)(camera.VideoAutoDefogEnabled.Value ? 1 : 0);
                if (camera.VideoDayNightEnabled != null) adjustment.AutoDayNight = (byte)(camera.VideoDayNightEnabled.Value ? 1 : 0);
                if (camera.VideoMirrorMode != null) adjustment.MirrorMode = (byte)camera.VideoMirrorMode.Value;
                if (camera.VideoRotateImage != null) adjustment.RotateMode = (byte)camera.VideoRotateImage.Value;
                if (camera.IpcMode != null) adjustment.IpcMode = (byte)camera.IpcMode.Value;
                adjustment.EnableCamera = (byte)(cameraConfig.Enabled ? 1 : 0);
                cameraConfig.VideoAdjustmentConfig = adjustment;
            }
        }

        /// <summary>Writes the system part (circular recording, buzzers, the clock) into the device configuration.</summary>
        public void SaveStateSystem(ConfigurationDeviceInterop configuration)
        {
            NET_DVR_DEVICECFG_V40 deviceConfig = configuration.DeviceConfig;
            if (deviceConfig != null)
            {
                if (System.CircularRecording != null)
                {
                    // The block holds a uint, so the nullable bool becomes 1u or 0u; a null leaves
                    // the device's value.
                    deviceConfig.RecycleRecord = System.CircularRecording.Value ? 1u : 0u;
                }
                if (Alarms.AlarmAudio.CameraBuzzTime != null)
                {
                    // The block stores the buzzer times as bytes, so each set value is cast to
                    // byte before it is written.
                    deviceConfig.CameraBuzzer = (byte)Alarms.AlarmAudio.CameraBuzzTime.Value;
                }
                if (Alarms.AlarmAudio.SystemBuzzTime != null)
                {
                    deviceConfig.SystemBuzzer = (byte)Alarms.AlarmAudio.SystemBuzzTime.Value;
                }
            }
            // The clock is sent only when a page flagged a change and a value is present;
            // LoadState clears the flag, so an untouched clock is never written back.
            if (System.DeviceDateTimeChanged && System.DeviceDateTime != null)
            {
                configuration.DeviceDateTime = System.DeviceDateTime.Value;
            }
        }

        /// <summary>
        /// Only the V30 general block is edited here; the network cards of the complex form are
        /// written by BulkSaveStateNvr.
        /// </summary>
        private void SaveStateNetwork(NetworkConfiguration networkConfig)
        {
            if (networkConfig == null || networkConfig.NetworkSettings == null)
            {
                return;
            }
            // A settings form without a V30 view is left entirely as read.
            NET_DVR_NETCFG_V30? read = GeneralNetworkSettings(networkConfig.NetworkSettings);
            if (!read.HasValue)
            {
                return;
            }
            NET_DVR_NETCFG_V30 general = read.Value;
            // Address, mask, control port and MTU go into the first Ethernet entry, and only when
            // that array has an entry.
            if (general._ethernet != null && general._ethernet.Length > 0)
            {
                if (Network.IpAddress != null)
                    general._ethernet[0]._ipAddress.IpAddress = Network.IpAddress;
                if (Network.SubnetMask != null)
                    general._ethernet[0]._ipAddressMask.IpAddress = Network.SubnetMask;
                if (Network.ControlPort != null)
                    general._ethernet[0]._port = (ushort)Network.ControlPort.Value;
                if (Network.Mtu != null)
                    general._ethernet[0]._mtu = (ushort)Network.Mtu.Value;
            }
            if (Network.HttpPort != null)
                general._httpPort = (ushort)Network.HttpPort.Value;
            if (Network.Gateway != null)
                general._GatewayIP.IpAddress = Network.Gateway;
            if (Network.DnsServer1 != null)
                general._dnsServer1IpAddress.IpAddress = Network.DnsServer1;
            if (Network.DnsServer2 != null)
                general._dnsServer2IpAddress.IpAddress = Network.DnsServer2;
            if (Network.MulticastAddress != null)
                general._MultiCastIP.IpAddress = Network.MulticastAddress;
            if (Network.EnableDHCP != null)
                general.useDhcp = (byte)(Network.EnableDHCP.Value ? 1 : 0);

            // The edited copy must be stored back, either into the complex form's general block or
            // as the settings object itself, because the V30 block is a value type.
            NET_DVR_NETCFG_COMPLEX complex = networkConfig.NetworkSettings as NET_DVR_NETCFG_COMPLEX;
            if (complex != null)
            {
                complex.NetGenCfg = general;
            }
            else
            {
                networkConfig.NetworkSettings = general;
            }
        }

        /// <summary>
        /// A bulk apply: the supplied state is patched over the configuration just read from the
        /// device (the driver has already put the device's own address, port and clock into it).
        /// </summary>
        public void BulkPushConfig(ConfigurationDeviceInterop configuration)
        {
            // The patch is the same as SaveState; only non-null state fields overwrite what the
            // driver put into the configuration.
            SaveState(configuration);
        }

        /// <summary>
        /// The bulk apply of the network recorders: the same patch, plus the network cards and
        /// their work mode, the telnet switch, the hot spare mode and the screen resolutions.
        /// </summary>
        public void BulkSaveStateNvr(ConfigurationDeviceInterop configuration)
        {
            // The common patch runs first, then the recorder-only parts are applied over it.
            SaveState(configuration);

            NetworkConfiguration networkConfig = configuration.NetworkConfig;
            // Network cards exist only in the complex settings form; any other form, or no network
            // configuration, skips the card step.
            NET_DVR_NETCFG_COMPLEX complex = networkConfig != null ? networkConfig.NetworkSettings as NET_DVR_NETCFG_COMPLEX : null;
            if (complex != null && complex.NicCards != null && complex.NicCards.NICCardCfg != null)
            {
                if (Network.WorkMode != null)
                {
                    complex.NicCards.WorkMode = (byte)Network.WorkMode.Value;
                }
                // Cards are paired by index and bounded by the shorter list, and null card fields
                // are skipped. Example: 2 state cards and 4 configured cards patch only cards 0
                // and 1.
                for (int i = 0; i < Network.NICCardState.Count && i < complex.NicCards.NICCardCfg.Length; i++)
                {
                    NicCard card = Network.NICCardState[i];
                    if (card.IpAddress != null)
                        complex.NicCards.NICCardCfg[i]._dvrIP.IpAddress = card.IpAddress;
                    if (card.SubnetMask != null)
                        complex.NicCards.NICCardCfg[i]._dvrSubnetMask.IpAddress = card.SubnetMask;
                    if (card.Gateway != null)
                        complex.NicCards.NICCardCfg[i].GatewayIpAddr.IpAddress = card.Gateway;
                    if (card.EnableDHCP != null)
                        complex.NicCards.NICCardCfg[i].UseDhcp = (byte)(card.EnableDHCP.Value ? 1 : 0);
                }
            }

            // Telnet is written only when known; LoadState leaves it null on devices without
            // telnet support.
            if (configuration.AdvNetConfig != null && StateNetraAdvNet.EnableTelnet != null)
            {
                configuration.AdvNetConfig.NetTelnetCfg.EnableTelnet = (byte)(StateNetraAdvNet.EnableTelnet.Value ? 1 : 0);
            }
            if (configuration.AdvSysConfig != null)
            {
                if (StateNetraAdvSystem.HotSpareWorkMode != null)
                    configuration.AdvSysConfig.SystemHotSpare.WorkMode = (byte)StateNetraAdvSystem.HotSpareWorkMode.Value;
                if (StateNetraAdvSystem.CurrentVgaScreenResol != null)
                    configuration.AdvSysConfig.SystemOutputScreenResolution.VgaResolution = (uint)StateNetraAdvSystem.CurrentVgaScreenResol.Value;
                if (StateNetraAdvSystem.CurrentHdmiScreenResol != null)
                    configuration.AdvSysConfig.SystemOutputScreenResolution.HdmiResolution = (uint)StateNetraAdvSystem.CurrentHdmiScreenResol.Value;
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>Equality of the serialized XML (the driver reference is not serialized).</summary>
        public override bool Equals(object obj)
        {
            // Both objects are serialized and the XML strings compared. Any serialized difference
            // makes them unequal, including DeviceType, the two flags and every part, while the
            // driver reference is ignored.
            HikvisionStateDevice source = (HikvisionStateDevice)obj;
            return ConfigUtilities.GetXML(typeof(HikvisionStateDevice), source).Equals(ConfigUtilities.GetXML(typeof(HikvisionStateDevice), this));
        }
    }

    /// <summary>How the device reacts to each of its own events (disk full, network error ...), indexed by event type.</summary>
    public class HikvisionStateDeviceNotifications
    {
        /// <summary>The reactions per event type (the type's code is the index); see HikvisionDeviceNotifications.Notification.</summary>
        public List<HikvisionDeviceNotifications.Notification> Notifications = new List<HikvisionDeviceNotifications.Notification>();

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // The driver compares the parts one by one this way, so a change in one event's
            // reaction marks only this part as changed.
            HikvisionStateDeviceNotifications source = (HikvisionStateDeviceNotifications)obj;
            return ConfigUtilities.GetXML(typeof(HikvisionStateDeviceNotifications), source).Equals(ConfigUtilities.GetXML(typeof(HikvisionStateDeviceNotifications), this));
        }
    }

    /// <summary>The virtual stream (V-Stream) switch; null = not offered by the device.</summary>
    public class HikvisionStateDeviceVstream
    {
        /// <summary>
        /// SaveState skips the V-Stream block entirely while this is null.
        /// </summary>
        public bool? IsEnableVstream;

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            HikvisionStateDeviceVstream source = (HikvisionStateDeviceVstream)obj;
            return ConfigUtilities.GetXML(typeof(HikvisionStateDeviceVstream), source).Equals(ConfigUtilities.GetXML(typeof(HikvisionStateDeviceVstream), this));
        }
    }

    /// <summary>The network storage part (compared whole; its fields are read by the missing storage page).</summary>
    public class HikvisionStateNetStorage
    {
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            HikvisionStateNetStorage source = (HikvisionStateNetStorage)obj;
            return ConfigUtilities.GetXML(typeof(HikvisionStateNetStorage), source).Equals(ConfigUtilities.GetXML(typeof(HikvisionStateNetStorage), this));
        }
    }

    /// <summary>Advanced network settings of the newer recorders.</summary>
    public class HikvisionStateNetraAdvNet
    {
        /// <summary>
        /// Only EnableTelnet is loaded and saved here, by LoadState and BulkSaveStateNvr; the port
        /// and PoE address carry whatever the pages set.
        /// </summary>
        public int? RtspPort;
        public bool? EnableTelnet;
        public string PoeIpAddress;

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            HikvisionStateNetraAdvNet source = (HikvisionStateNetraAdvNet)obj;
            return ConfigUtilities.GetXML(typeof(HikvisionStateNetraAdvNet), source).Equals(ConfigUtilities.GetXML(typeof(HikvisionStateNetraAdvNet), this));
        }
    }

    /// <summary>Advanced system settings of the newer recorders (eSATA use, hot spare, screen resolutions, archive).</summary>
    public class HikvisionStateNetraAdvSystem
    {
        /// <summary>
        /// LoadState and BulkSaveStateNvr handle the hot spare mode and both resolutions; the eSATA
        /// value is not read or written here.
        /// </summary>
        public int? System_eSataUsage;
        public int? HotSpareWorkMode;
        public int? CurrentVgaScreenResol;
        public int? CurrentHdmiScreenResol;
        /// <summary>OPEN: the archive settings' type (compared with Equals only so far).</summary>
        public HikvisionStateNetStorage StateArchive = new HikvisionStateNetStorage();

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            HikvisionStateNetraAdvSystem source = (HikvisionStateNetraAdvSystem)obj;
            return ConfigUtilities.GetXML(typeof(HikvisionStateNetraAdvSystem), source).Equals(ConfigUtilities.GetXML(typeof(HikvisionStateNetraAdvSystem), this));
        }
    }

    /// <summary>PoE power settings of recorders with PoE ports.</summary>
    public class HikvisionStateNetraPoePower
    {
        /// <summary>
        /// No load or save method here touches the PoE part; it carries what the pages set and
        /// takes part only in the XML comparisons.
        /// </summary>
        public bool IsPoEPowerSwitch;
        public bool? AutoPoeModeEnable;
        public int TotalPowerPorts;
        public List<PowerPort> PowerPortList = new List<PowerPort>();

        public class PowerPort
        {
            public int? PowerMode;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            HikvisionStateNetraPoePower source = (HikvisionStateNetraPoePower)obj;
            // The comparison is by XML, so the count and order of PowerPortList entries both
            // affect equality.
            return ConfigUtilities.GetXML(typeof(HikvisionStateNetraPoePower), source).Equals(ConfigUtilities.GetXML(typeof(HikvisionStateNetraPoePower), this));
        }
    }
}
