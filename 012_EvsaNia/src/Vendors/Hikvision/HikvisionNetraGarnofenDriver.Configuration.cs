/*
 * Reads an NVR's configuration through SDK calls into `_configurationDevice`, turns it into a
 * `HikvisionStateDevice` snapshot for the configuration UI or bulk storage, writes edited state
 * back, and decides whether the device must reboot. Three fields carry the work between calls.
 * `_initialDeviceState` is the baseline taken when the UI opens or a bulk apply starts.
 * `_currentDeviceState` is the edited state, adopted from the UI or from bulk XML. The per-write
 * change checks look up cameras through `FindCameraStateIndex` in `_currentDeviceState`, so both
 * snapshots must be set before any `Set...` path runs. Reboot is decided by comparing a fixed set
 * of network, system and alarm fields between the two snapshots.
 */
namespace EvsaNia.Vendors.Hikvision
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.NetworkInformation;
    using System.Runtime.InteropServices;
    using System.Timers;
    using System.Windows.Forms;
    using EvsaNia;
    using EvsaNia.Vendors;
    using FenvoBex.TruNav.CommonUi;

    internal partial class HikvisionNetraGarnofenDriver : HikvisionNetraDriver
	{
		/// <summary>
		/// Needs `_configurationDevice` already filled. The state is serialized to XML and
		/// deserialized again, so `_initialDeviceState` becomes a separate object graph that UI
		/// edits to `deviceState` cannot reach; `ConfigurationDeviceShouldReboot` later compares
		/// the edited state against this baseline.
		/// </summary>
		public override Form ConfigurationDeviceGetUi()
		{
			HikvisionStateDevice deviceState = new HikvisionStateDevice(this, _configurationDevice.CameraConfiguration.Count);
			deviceState.LoadState(_configurationDevice);

			string xmlState = ConfigUtilities.GetXmlFromSerializedObject(typeof(HikvisionStateDevice), deviceState);
			_initialDeviceState = (HikvisionStateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(HikvisionStateDevice), xmlState);

			_configurationNetraDeviceUiControl = new Garnofen50DeviceConfigurationUi(deviceState);
			// The UI gets the manufacturer list for IP cameras, read through the driver at the
			// time the form is built.
			_configurationNetraDeviceUiControl.CameraManufacturers = this.CameraIpGetManufacturerInfoList();

			return new FormDeviceConfiguration
			{
				ConfigurationControl = _configurationNetraDeviceUiControl,
				DeviceDriver = this
			};
		}

		/// <summary>
		/// Runs the shared base retrieval first, then adds the hot spare work mode and the HDMI/VGA
		/// output resolution to `AdvSysConfig`.
		/// </summary>
		protected override void ConfigurationDeviceGet()
		{
			base.CommonDeviceConfigurationGet();

			_configurationDevice.AdvSysConfig.SystemHotSpare = this.GetHotSpareWorkModeConfig();

			// GetOutputScreen Resolution for hdmi and vga
			_configurationDevice.AdvSysConfig.SystemOutputScreenResolution = this.GetDeviceScreenResolution();

		}

		/// <summary>
		/// Reads each configuration section into `_configurationDevice`, then packs the result into
		/// a state object for bulk storage and fires the retrieved event.
		/// </summary>
		public override void ConfigurationDeviceBulkRetrieve()
		{
			InitiateDeviceConfiguration(this.Device);
			this.UpdateIpParaCfg();
			UpdateDigitalAlarmIO();

			_configurationDevice.HolidaysConfig = GetDeviceHolidaysConfig();

			_configurationDevice.TextInsertionCfg = GetDeviceTextInsertConfig();

			// GetSDK_CMD_GETDEVICECONFIG_V40
			_configurationDevice.DeviceConfig = GetDeviceConfiguration_V40();

			// Network Configuration
			_configurationDevice.NetworkConfig = GetNetworkConfig();

			_configurationDevice.NotificationConfig = GetNotificationConfig_V30();

			_configurationDevice.SerialConfiguration = GetSerialConfig();

			_configurationDevice.DeviceDateTime = GetDeviceDateTime();

			_configurationDevice.DstConfiguration = GetDaylightSavingsTimeConfiguration();

			_configurationDevice.AlarmAudioCfg = GetAlarmAudioConfig();

			// Get Advanced Network Configuration
			_configurationDevice.AdvNetConfig = GetNetraAdvancedNetworkConfig();

			// The state is built only after every section above has been read, so `LoadState` sees
			// the full configuration.
			HikvisionStateDevice deviceState = new HikvisionStateDevice(this, _configurationDevice.CameraConfiguration.Count);
			deviceState.LoadState(_configurationDevice);

			// The device carries the state as an object, not as a serialized string; `Settings` is
			// reset to empty so the two do not disagree.
			this.Device.Settings = string.Empty;
			this.Device.SettingsObject = deviceState;

			FireConfigurationDeviceBulkRetrieved(this.Device);
		}

        /// <summary>
        /// Throws when no camera matches `cameraNumber`. Every SDK read uses
        /// `DeviceChannelIndex(cameraNumber)`, not the camera number itself. `Enabled` starts as
        /// true here; `GetCameraConfiguration` overwrites it with the camera's online status.
        /// </summary>
        protected override ConfigurationCameraInterop GetCameraConfig(int cameraNumber)
		{
			ConfigurationCameraInterop cameraConfig = new ConfigurationCameraInterop(_configurationDevice, cameraNumber);
			cameraConfig.Enabled = true;
			cameraConfig.IsIPCamera = true;

			Camera connectedCamera = FindCamera(cameraNumber);
			if (connectedCamera == null)
			{
				throw new Exception(string.Format("GetCameraConfig failed Invalid camera number: [{0}]", cameraNumber));
			}

			int channelIndex = DeviceChannelIndex(cameraNumber);

			cameraConfig.DvrRecord = GetConfigurationForRecord_V30(channelIndex);
			cameraConfig.PictureConfig = GetConfigurationForPicture_V31(channelIndex);

			// Get Manufacturer type for IP Cameras
			cameraConfig.ManufacturerType = FindCameraProtocolType(connectedCamera);

			cameraConfig.IsEncoderCamera = connectedCamera.IsEncoderCamera;
			cameraConfig.IsPanoramicCamera = this.IsPanoramicCamera(connectedCamera);

			// Call TextOverlay not applicable for some Ip Cameras
			if (this.IsGaltebexCamera(connectedCamera))
			{
				// Text overlay is read only for `Galtebex` cameras whose manufacturer type is not
				// `Panasonic`; other cameras keep whatever `TextOverlayConfig` the constructor
				// set.
				if (cameraConfig.ManufacturerType != (int)HikvisionCameraManufacturer.Panasonic)
				{
					cameraConfig.TextOverlayConfig = GetConfigurationForTextOverlay_V30(channelIndex);
				}
			}

			// Get Video Input Effects Config
			cameraConfig.VideoInputEffect = GetConfigForVideoInputEffect(channelIndex);

			// Get IP Camera Video Compression Ability
			cameraConfig.CompressionAbility = GetCameraAbilities_V30(channelIndex, CapabilityCommand.COMPRESSIONCFG_ABILITY_V30);

			cameraConfig.CompressionConfig = this.GetConfigurationForCompression_Para(channelIndex);

			// Get OSD Capture Config
			cameraConfig.OSDCaptureConfig = this.Get_JPEG_CaptureConfig(channelIndex);

			// Get Picture Capture Ability
			cameraConfig.PicCaptureAbility = GetCameraAbilities(channelIndex, CapabilityCommand.PIC_CAPTURE_ABILITY);

			// Switch-type devices also get the PoE add mode, and the PoE port number when camera
			// data exists for the camera; otherwise the port stays at its default.
			if (IsSwitchDeviceType)
			{
				cameraConfig.PoEAddMode = GetPoEChannelAddMode(channelIndex);

				HikvisionDriver.CameraData cameraData = GetCameraData(connectedCamera);
				if (cameraData != null)
				{
					cameraConfig.PoEPortNumber = cameraData.PoEPortNumber;
				}
			}

			// The ability query is an XML request naming the channel, for example `channelNO` 33
			// for channel index 33.
			string searchString = String.Format("<VideoPicAbility version='2.0'><channelNO>{0}</channelNO></VideoPicAbility>", channelIndex);

			string xmlCameraAbility = this.GetCameraPicAbilitiesXML(searchString);

			// An empty or null reply leaves `IPCameraAbility` unset instead of failing
			// deserialization.
			if (!String.IsNullOrEmpty(xmlCameraAbility))
			{
				cameraConfig.IPCameraAbility = (VideoPicAbility)ConfigUtilities.GetDeserializedObjectFromXml(typeof(VideoPicAbility), xmlCameraAbility);
			}

			// Motion Detect VCA
			cameraConfig.VcaConfig = this.GetVcaDetentionCfg(channelIndex);

			return cameraConfig;
		}

		/// <summary>
		/// Linear search for the camera state whose `CameraIndex` equals `channelindex`. For
		/// example, `CameraIndex` values 4 and 7 with `channelindex` 7 give 1. When nothing
		/// matches, including an empty list, it returns 0, so an unmatched channel is treated as
		/// the first camera's state.
		/// </summary>
		protected int FindCameraStateIndex(int channelindex)
		{
			for (int i = 0; i < this._currentDeviceState.Cameras.Count; i++)
			{
				if (this._currentDeviceState.Cameras[i].CameraIndex == channelindex)
				{
					return i;
				}
			}

			return 0;
		}

		/// <summary>
		/// The picture configuration is always written. Every other section is written only when
		/// its change check reports a change for this camera's state entry. The return value
		/// depends only on the compression write.
		/// </summary>
		protected override bool SetCameraConfig(ConfigurationCameraInterop cameraConfig, bool isBulk)
		{
			bool configSucceded = true;
			int channelIndex = DeviceChannelIndex(cameraConfig.ChannelNumber);

			// The state lookup uses one less than the device channel index: channel index 33 looks
			// for `CameraIndex` 32.
			int cameraCollectionIndex = this.FindCameraStateIndex(channelIndex - 1);

			if (cameraConfig.ManufacturerType == (int)HikvisionCameraManufacturer.Panasonic
				|| cameraConfig.ManufacturerType == (int)HikvisionCameraManufacturer.Galtebex)
			{
				// Panasonic and GalteBex cameras always have their record bitrate type forced to
				// 1 before the write.
				cameraConfig.CompressionConfig.GetRecordParam().SetBitrateType(1);
			}

			// For `Hikvision` cameras the event recording stream type is copied from the record
			// stream type before the compression write, so both streams match.
			if (cameraConfig.ManufacturerType == (int)HikvisionCameraManufacturer.Hikvision)
			{
				cameraConfig.CompressionConfig.GetEventRecordingParam().SetStreamType(cameraConfig.CompressionConfig.GetRecordParam().GetStreamType());
			}

			// The cast through `object` requires `PictureConfig` to actually hold a
			// `NET_DVR_PICCFG_V31`; any other type throws `InvalidCastException` before anything
			// is written.
			NET_DVR_PICCFG_V31 cameraPictureConfig = (NET_DVR_PICCFG_V31)(object)cameraConfig.PictureConfig;
			this.SetConfigurationForPicture(cameraPictureConfig, channelIndex, 2023u);

			if (this.IsCameraRecordChanged(cameraCollectionIndex))
			{
				INET_DVR_RECORD dvrRecord = cameraConfig.DvrRecord;
				this.SetConfigurationForRecord_V30(dvrRecord, channelIndex);
			}

			// PTZ and text overlay are written only for `Hikvision` cameras. Text overlay is also
			// skipped during a bulk apply and when the overlay list is empty.
			if (cameraConfig.ManufacturerType == (int)HikvisionCameraManufacturer.Hikvision)
			{
				if (this.IsCameraPTZChanged(cameraCollectionIndex))
				{
					var ptzConfig = cameraConfig.PtzConfiguration;
					this.SetConfigurationForPtz_V30(ptzConfig, channelIndex);
				}

				// Text Overlay Configuration
				if (!isBulk && cameraConfig.TextOverlayConfig.Count > 0)
				{
					if (this.IsCameraTextoverlayChanged(cameraCollectionIndex))
					{
						var textOverlayConfigs = cameraConfig.TextOverlayConfig;
						this.SetTextOverlay_V30(textOverlayConfigs, channelIndex);
					}
				}
			}

			// Set Video Input Effect
			if (cameraConfig.VideoInputEffect.dwSize > 0)
			{
				if (this.IsCameraVideoInputEffectChanged(cameraCollectionIndex))
				{
					this.SetConfigForVideoInputEffect(cameraConfig.VideoInputEffect, channelIndex);
				}
			}

			// Set OSD Capture Config
			if (cameraConfig.OSDCaptureConfig.Size > 0)
			{
				if (this.IsCameraCaptureChanged(cameraCollectionIndex))
				{
					this.SetConfigForJPEGCaptureConfig(cameraConfig.OSDCaptureConfig, channelIndex);
				}
			}

			if (this.IsCameraCompressionChanged(cameraCollectionIndex))
			{
				var compressionConfig = cameraConfig.CompressionConfig;
				configSucceded = this.SetConfigurationForCompression_Para(compressionConfig, channelIndex);
			}

			// Only a failed compression write makes the result false, and only for IP cameras. If
			// compression is unchanged, nothing is written and configSucceded stays true.
			if (!configSucceded && cameraConfig.IsIPCamera)
			{
				return configSucceded;
			}

			return true;
		}

		/// <summary>
		/// Switch-type devices use the plain V30 network settings; other devices use the composite
		/// `NET_DVR_NETCFG_COMPLEX`. `SetNetworkConfig` casts according to the same flag, so the
		/// flag must not differ between read and write.
		/// </summary>
		protected override NetworkConfiguration GetNetworkConfig()
		{
			NetworkConfiguration configNetwork = new NetworkConfiguration();
			configNetwork.NtpSettings = GetConfigurationForNetworkNtp();
			configNetwork.DdnsSettings = GetConfigurationForDdns_V30();
			configNetwork.EmailSettings = GetConfigurationForNetworkEmail_V30();
			configNetwork.SNMPConfig = GetConfigurationForNetworkSNMP();
			configNetwork.FTPConfig = GetConfigurationForNetworkFTP();

			configNetwork.UPnPNATState = GetNetwork_UPnP_NAT_State();
			configNetwork.UPnPConfig = GetUPnPConfig();

			if (IsSwitchDeviceType)
			{
				configNetwork.NetworkSettings = GetConfigurationForNetwork_V30();
			}
			else
			{
				configNetwork.NetworkSettings = GetNetworkConfiguration();
			}

			return configNetwork;
		}

		/// <summary>
		/// Combines the per-NIC addresses, the bonding settings and the general V30 settings into
		/// one object; the general part is cast to `NET_DVR_NETCFG_V30`.
		/// </summary>
		protected INET_DVR_NETCFG GetNetworkConfiguration()
		{
			return new NET_DVR_NETCFG_COMPLEX
			{
				NicCards = GetConfigForNetworkMultiAddresses(),
				NetBonding = GetConfigForNetworkBonding(),
				NetGenCfg = (NET_DVR_NETCFG_V30)this.GetConfigurationForNetwork_V30()
			};
		}

		/// <summary>
		/// Refreshes the camera list from the device first, then builds a configuration only for IP
		/// cameras. Non-IP cameras get no entry, so indexes in the returned list need not match
		/// indexes in `Cameras`.
		/// </summary>
		protected override List<ConfigurationCameraInterop> GetCameraConfiguration(bool isConfiguration = false)
		{
			var cameraConfigs = new List<ConfigurationCameraInterop>();

			this.GetCamerasFromDevice(isConfiguration);

			var cameras = this.Cameras;
			for (int i = 0; i < cameras.Count; i++)
			{
				var camera = cameras[i];
				if (camera.IsIpCamera)
				{
					var cameraConfig = this.GetCameraConfig(camera.Slot);
					cameraConfig.Enabled = camera.IsOnline;
					// `Convert.ToBoolean` maps any non-zero `EnableCamera` to true and 0 to false.
					camera.IsEnabled = Convert.ToBoolean(cameraConfig.VideoAdjustmentConfig.EnableCamera);
					cameraConfigs.Add(cameraConfig);
				}
			}

			return cameraConfigs;
		}

		/// <summary>
		/// Each subsection is written only when its changed flag is set. Switch-type devices write
		/// the V30 settings and return, which skips NAT, NIC and bonding. Other devices take the
		/// composite settings from `_configurationDevice`, not from the `networkConfig` argument.
		/// </summary>
		protected override void SetNetworkConfig(NetworkConfiguration networkConfig)
		{
			// Check Network Ntp Configuration
			if (this.NtpConfigurationChanged)
			{
				var netNtpConfig = networkConfig.NtpSettings;
				this.SetConfigurationForNetworkNtp(netNtpConfig);
			}

			// Check Dynamic DNS Configuration
			if (this.DynamicDnsConfigurationChanged)
			{
				var netDdnsConfig = networkConfig.DdnsSettings;
				this.SetConfigurationForDdns_V30((NET_DVR_DDNSPARA_V30)netDdnsConfig);
			}

			// Check Network Email Configuration
			if (this.EmailConfigurationChanged)
			{
				var netEmailConfig = networkConfig.EmailSettings;
				this.SetConfigurationForNetworkEmail_V30((NET_DVR_EMAILCFG_V30)netEmailConfig);
			}

			// Check Network SNMP Configuration
			if (this.SnmpConfigurationChanged)
			{
				this.SetConfigurationForNetworSNMP(networkConfig.SNMPConfig);
			}

			// Check Network FTP Configuration
			if (this.FTPConfigurationChanged)
			{
				this.SetConfigurationForNetworkFTP(networkConfig.FTPConfig);
			}

			// Check UPnP Configuration
			if (this.UPnPConfigurationChanged)
			{
				this.SetUPnPConfiguration(networkConfig.UPnPConfig);
			}

			// Set Device Network Config
			if (IsSwitchDeviceType)
			{
				this.SetConfigurationForNetwork_V30((NET_DVR_NETCFG_V30)networkConfig.NetworkSettings);
				return;
			}

			NET_DVR_NETCFG_COMPLEX stateDevice = (NET_DVR_NETCFG_COMPLEX)_configurationDevice.NetworkConfig.NetworkSettings;

			// Check Upnp NAT Network Configuration
			if (NatConfigurationChanged)
			{
				this.SetConfigurationForNetwork_V30(stateDevice.NetGenCfg);
			}

			/*
			*  only nic card 1 can set default router address,
			*  otherwise it will fail,inorder to apply the new
			*  IP address need to set multiple cards setting before
			*  setting bond
			*/
			if (_currentDeviceState.NetworkState.IpAddress != this._initialDeviceState.NetworkState.IpAddress)
			{
				// `WorkMode` is compared with the lifted `<` operator, so a null work mode counts
				// as not below 2 and falls through to the bond-first order below.
				if (_currentDeviceState.NetworkState.WorkMode < 2)
				{
					// set it before bond configuration
					this.SetConfigurationForNetworkMultiAddr(stateDevice.NicCards);
					// set the bond configuration
					this.SetConfigurationForNetworkBonding(stateDevice.NetBonding);

					return;
				}
			}

			// Check Device Bond & Multiple Nics Configuration
			SetConfigurationForNetworkBonding(stateDevice.NetBonding);

			// Reached when the IP address is unchanged or the work mode is 2 or higher. Here
			// bonding is written before the NIC cards, the reverse of the branch above.
			SetConfigurationForNetworkMultiAddr(stateDevice.NicCards);
		}

		/// <summary>
		/// Fills `DiskQuotaCfg[i]` using the camera's position `i` in `Cameras`, not its slot, and
		/// skips non-IP entries. Any exception is logged and turned into a null return, so callers
		/// must handle null.
		/// </summary>
		public override HDDManagement GetDeviceHDDManagement()
		{
			HDDManagement hddConfig = new HDDManagement();
			try
			{
				List<Camera> cameras = this.Cameras;

				for (int i = 0; i < cameras.Count; i++)
				{
					Camera camera = cameras[i];
					if (camera.IsIpCamera)
					{
						int channelIndex = this.DeviceChannelIndex(camera.Slot);

						// Hikvision THdQuotaCfg
						hddConfig.DiskQuotaCfg[i] = GetDiskQuotaConfig(channelIndex);
					}
				}

				// Hikvision THdGroupCfg
				hddConfig.DiskGroupCfg = this.GetHDGroupConfig();

				// Hikvision TStreamDiskCfg
				hddConfig.DualStreamDiskCfg = GetDualStreamDiskQuotaConfig();
			}
			catch (Exception ex)
			{
				FireLogInfo("Get Device HDD Management failed - " + ex.Message);
				return null;
			}

			return hddConfig;
		}

		/// <summary>
		/// Writes only the section that matches the storage mode from the last read `DeviceConfig`.
		/// Per-channel quotas are read back by the same list position `i` used in
		/// `GetDeviceHDDManagement`, so `Cameras` must keep the same order between the read and the
		/// write.
		/// </summary>
		public override void SetDeviceHDDManagement(HDDManagement hddCfg)
		{
			// Set Based on Disk Config Method used
			switch (_configurationDevice.DeviceConfig.StorageMode)
			{
				case (byte)HikvisionStorageMode.PerChannel:
					List<Camera> cameras = this.Cameras;
					for (int i = 0; i < cameras.Count; i++)
					{
						Camera camera = cameras[i];
						if (camera.IsIpCamera)
						{
							int channelIndex = this.DeviceChannelIndex(camera.Slot);
							this.SetDiskQuotaConfiguration(hddCfg.DiskQuotaCfg[i], channelIndex);
						}
					}
					break;
				case (byte)HikvisionStorageMode.DualStream:
					if (hddCfg.DualStreamDiskCfg.Size > 0)
					{
						this.SetDualStreamDiskQuotaConfig(hddCfg.DualStreamDiskCfg);
					}
					break;
				// Any storage mode other than per-channel or dual stream writes the disk group
				// configuration, and only when its `Size` is non-zero.
				default:
					if (hddCfg.DiskGroupCfg.Size > 0)
					{
						this.SetHDGroupConfiguration(hddCfg.DiskGroupCfg);
					}
					break;
			}
		}

		/// <summary>
		/// Returns false when no UI control exists. Otherwise it saves the UI and adopts the UI's
		/// state as `_currentDeviceState`, a side effect the later writes rely on. It then returns
		/// true at the first differing field against `_initialDeviceState`. The camera loops index
		/// both snapshots by the same `i` and `j`, so both must hold the same cameras and streams.
		/// </summary>
		public override bool ConfigurationDeviceShouldReboot()
		{
            if (_configurationNetraDeviceUiControl == null)
            {
                return false;
            }

			// Save updates on the Gui Screen
			_configurationNetraDeviceUiControl.Save();

			// update the current state to check change the device for reboot
			_currentDeviceState = _configurationNetraDeviceUiControl.DeviceState;

			// Handle Audio Per Cameras for Reboot
			for (int i = 0; i < _currentDeviceState.Cameras.Count; i++)
			{
				// A change to the audio flag of any compression stream on any camera requires a
				// reboot.
				for (int j = 0; j < _currentDeviceState.Cameras[i].Compressions.Count; j++)
				{
					if (_currentDeviceState.Cameras[i].Compressions[j].IsAudioOn != _initialDeviceState.Cameras[i].Compressions[j].IsAudioOn)
					{
						return true;
					}
				}
			}

			HikvisionStateDeviceAlarm alarmState = _currentDeviceState.AlarmState;
			for (int i = 0; i < alarmState.InputAlarms.Count; i++)
			{
				// Null entries are alarm slots beyond the device's alarm count and are skipped.
				if (alarmState.InputAlarms[i] != null && _initialDeviceState.AlarmState.InputAlarms[i] != null)
				{
					if (alarmState.InputAlarms[i].SensorType != _initialDeviceState.AlarmState.InputAlarms[i].SensorType)
					{
						return true; // sensor Type Changed
					}
				}
			}

			if (_currentDeviceState.NetworkState.EnablePppoe != _initialDeviceState.NetworkState.EnablePppoe)
			{
				return true;
			}

			// Check if Http Port Changed
			if (_currentDeviceState.NetworkState.HttpPort != _initialDeviceState.NetworkState.HttpPort)
			{
				return true;
			}

			// Check if Control Port Changed
			if (_currentDeviceState.NetworkState.ControlPort != _initialDeviceState.NetworkState.ControlPort)
			{
				return true;
			}

			// Check if RTSP Port Changed
			if (_currentDeviceState.StateNetraAdvNet != null)
			{
				if (_currentDeviceState.StateNetraAdvNet.RtspPort != _initialDeviceState.StateNetraAdvNet.RtspPort)
				{
					return true;
				}
			}

			// Check Multiple Addresses Changed
			if (_currentDeviceState.NetworkState.WorkMode != _initialDeviceState.NetworkState.WorkMode)
			{
				return true;
			}

			// Check if Work Mode Changed
			if (_currentDeviceState.SystemState.WorkMode != _initialDeviceState.SystemState.WorkMode)
			{
				return true;
			}

			// Check if Storage Method Changed
			if (_currentDeviceState.SystemState.HDDState != null)
			{
				if (_currentDeviceState.SystemState.HDDState.HDDStorageMode != _initialDeviceState.SystemState.HDDState.HDDStorageMode)
				{
					return true;
				}
			}

			if (this._currentDeviceState.StateNetraAdvSystem != null)
			{
				if (this._currentDeviceState.StateNetraAdvSystem.System_eSataUsage != this._initialDeviceState.StateNetraAdvSystem.System_eSataUsage)
				{
					return true;
				}

				if (this._currentDeviceState.StateNetraAdvSystem.HotSpareWorkMode != this._initialDeviceState.StateNetraAdvSystem.HotSpareWorkMode)
				{
					return true;
				}

				// A change to either the HDMI or the VGA resolution is enough to require a reboot.
				if (this._currentDeviceState.StateNetraAdvSystem.CurrentHdmiScreenResol != this._initialDeviceState.StateNetraAdvSystem.CurrentHdmiScreenResol
					|| this._currentDeviceState.StateNetraAdvSystem.CurrentVgaScreenResol != this._initialDeviceState.StateNetraAdvSystem.CurrentVgaScreenResol)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// A null argument produces a blank state with `DefaultCameras` cameras in `BulkBlank`
		/// mode. Any other value must be a `HikvisionStateDevice`, or the cast throws. The control
		/// is kept in the field so `ConfigurationDeviceShouldReboot` can use it.
		/// </summary>
		public override UserControl ConfigurationDeviceBulkGetUi(Object deviceStateObject)
		{
			ConfigMode mode = ConfigMode.BulkFromDevice;
			if (deviceStateObject == null)
			{
				// Display Empty Gui for Bulk Apply
				deviceStateObject = new HikvisionStateDevice(this, DefaultCameras);
				mode = ConfigMode.BulkBlank;
			}

			HikvisionStateDevice deviceState = (HikvisionStateDevice)deviceStateObject;
			this._configurationNetraDeviceUiControl = new Garnofen50DeviceConfigurationUi(deviceState);
			this._configurationNetraDeviceUiControl.ConfigMode = mode;

			return this._configurationNetraDeviceUiControl;
		}

		/// <summary>
		/// Reads the device first, so `_initialDeviceState` reflects the device as it is now. The
		/// stored bulk state then becomes `_currentDeviceState`. The IP address, DHCP flag and
		/// date/time in the bulk state are replaced with the device's own values, so a shared
		/// template does not change them.
		/// </summary>
		public override void ConfigurationDeviceBulkSet(Object deviceStateXml)
		{
			HikvisionStateDevice deviceState = (HikvisionStateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(HikvisionStateDevice), (string)deviceStateXml);

			this.ConfigurationDeviceGet();
			this.FireConfigurationDeviceChanging(this.Device);

			_currentDeviceState = deviceState;

			_initialDeviceState = new HikvisionStateDevice(this, this._configurationDevice.CameraConfiguration.Count);
			_initialDeviceState.LoadState(this._configurationDevice);

			// Ignore UI Changes for Current DateTime
			deviceState.NetworkState.IpAddress = this._configurationDevice.NetworkConfig.NetworkSettings.Ethernet1.IpAddress;
			deviceState.NetworkState.EnableDHCP = this._configurationDevice.NetworkConfig.NetworkSettings.EnableDHCP;
			deviceState.SystemState.DeviceDateTime = this._configurationDevice.DeviceDateTime;

			// Only the first two NIC entries are copied. The cast requires the network settings to
			// be the composite `NET_DVR_NETCFG_COMPLEX` type, or it throws.
			if (_configurationDevice.AdvNetConfig != null && !_configurationDevice.AdvNetConfig.IsPoEPowerDevice)
			{
				for (int i = 0; i < 2; i++)
				{
					var multiIpAddressConfig = ((NET_DVR_NETCFG_COMPLEX)_configurationDevice.NetworkConfig.NetworkSettings);

					deviceState.NetworkState.NICCardState[i].IpAddress = multiIpAddressConfig.NicCards.NICCardCfg[i].IpAddress;
					deviceState.NetworkState.NICCardState[i].SubnetMask = multiIpAddressConfig.NicCards.NICCardCfg[i].IpAddressMask;
					deviceState.NetworkState.NICCardState[i].Gateway = multiIpAddressConfig.NicCards.NICCardCfg[i].GatewayIpAddr.IpAddress;
					deviceState.NetworkState.NICCardState[i].EnableDHCP = multiIpAddressConfig.NicCards.NICCardCfg[i].EnableDHCP;
				}
			}

			// Pushes the edited state into `_configurationDevice`, which the bulk save then reads
			// its values from.
			deviceState.BulkSaveStateNvr(this._configurationDevice);

			this.NetraGARNOFENConfigurationDeviceBulkSave();

			// Check for Reboot
			HikvisionStateDevice changedDeviceState = new HikvisionStateDevice(this, this._configurationDevice.CameraConfiguration.Count);
			changedDeviceState.LoadState(this._configurationDevice);

			if (this.ShouldRebootDevice(changedDeviceState))
			{
				this.RebootDevice();
			}

			this.FireConfigurationDeviceChanged(this.Device);
		}

		/// <summary>
		/// Alarms, notifications, DST and holidays are always written. Date/time, text insertion
		/// and serial are written only when flagged or non-empty. Telnet, RTSP and network settings
		/// are written only when the current state differs from the initial state, so both fields
		/// must be set before this runs.
		/// </summary>
		protected void NetraGARNOFENConfigurationDeviceBulkSave()
		{
			// Save Alarm Input Out
			BulkSetInputAlarms(_configurationDevice.InputAlarms);
			BulkSetOutputAlarms(_configurationDevice.OutputAlarms);

			// Save settings for Notifications
			SetDvrNotifications();

			// Save Updates for Dst Config
			SetDeviceDstConfig(_configurationDevice.DstConfiguration, _userId);

			// SetSDK_CMD_HOLLYDAY
			SetDeviceHolidaysConfig(_configurationDevice.HolidaysConfig, _userId);

			// Save Date and Time Settings
			if (_currentDeviceState.System.DeviceDateTimeChanged)
			{
				SetDeviceDateTime(_configurationDevice.DeviceDateTime, _userId);
			}

			// Set Device Text Insertion Configuration
			if (_configurationDevice.TextInsertionCfg.TISize > 0)
			{
				SetDeviceTextInsertionConfig(_configurationDevice.TextInsertionCfg, _userId);
			}

			// save Serial 232 state
			if (Serial232Changed)
			{
				SetConfigurationForSerial(_configurationDevice.SerialConfiguration);
			}

			// Set Netra Only device configuration
			// GetSet Hotspare Work Mode
			// GetSet Resolution
			this.SetNetraDeviceConfig();

			// Call Update Telnet configuration
			if (_configurationDevice.AdvNetConfig != null && _configurationDevice.AdvNetConfig.IsDeviceSupportTelnet && _currentDeviceState.StateNetraAdvNet.EnableTelnet.HasValue)
			{
				if (_currentDeviceState.StateNetraAdvNet.EnableTelnet != _initialDeviceState.StateNetraAdvNet.EnableTelnet)
				{
					this.SetNetworkTelnetConfiguration(_configurationDevice.AdvNetConfig.NetTelnetCfg);
				}
			}

			// Check for RTSP Port Configuration
			if (_configurationDevice.AdvNetConfig != null && _currentDeviceState.StateNetraAdvNet.RtspPort != null)
			{
				if (_currentDeviceState.StateNetraAdvNet.RtspPort != _initialDeviceState.StateNetraAdvNet.RtspPort)
				{
					this.SetNetworkRtspPort(_configurationDevice.AdvNetConfig.RtspCfg);
				}
			}

			// Network settings are written only when the whole network state differs by its
			// `Equals`.
			if (!this._initialDeviceState.Network.Equals(this._currentDeviceState.Network))
			{
				this.SetNetworkConfig(this._configurationDevice.NetworkConfig);
			}
		}

		/// <summary>
		/// The first 32 list positions map one-to-one to local alarm inputs, padded with null
		/// beyond `_maxInputAlarms`. IP-camera inputs are appended after them and read at SDK index
		/// `netraInputAlarmIndex + 32`. For example, with `_maxInputAlarms` 16, positions 0–15 hold
		/// configs, 16–31 hold null, and a valid online entry 0 reads index 32.
		/// </summary>
		protected override List<INET_DVR_ALARMINCFG> GetInputAlarms()
		{
			var inputAlarms = new List<INET_DVR_ALARMINCFG>();
			for (int i = 0; i < 32; i++)
			{
				if (i < _maxInputAlarms)
				{
					var inputAlarmConfig = GetAlarmInConfig_V30(i);
					inputAlarms.Add(inputAlarmConfig);
				}
				else
				{
					inputAlarms.Add(null);
				}
			}

			_configurationDevice.DigitalInputConfiguration = GetDigitalInputConfiguration();
			NET_DVR_IPALARMINCFG_V40 netraIpAlarm = (NET_DVR_IPALARMINCFG_V40)(object)_configurationDevice.DigitalInputConfiguration;
			NET_DVR_IPALARMININFO_V40[] netrapAlarmInInfo = _configurationDevice.DigitalInputConfiguration.IPAlarmInInfo;
			if (netrapAlarmInInfo != null)
			{
                for (int netraInputAlarmIndex = 0; netraInputAlarmIndex < netraIpAlarm.CurIPAlarmInNum; netraInputAlarmIndex++)
				{
                    // Entries outside `IpId` 1–127 or with no digital input are skipped entirely.
                    // After a skip, the list position no longer equals `netraInputAlarmIndex +
                    // 32`.
                    if (netrapAlarmInInfo[netraInputAlarmIndex].IpId > 0
                        && netrapAlarmInInfo[netraInputAlarmIndex].IpId < 128
                        && netrapAlarmInInfo[netraInputAlarmIndex].DigitalInput > 0)
					{
						if (this.IsIPCameraOnlineForAlarmOut(netrapAlarmInInfo[netraInputAlarmIndex].IpId))
						{
							var inputAlarmConfig = GetAlarmInConfig_V30(netraInputAlarmIndex + 32);
							inputAlarms.Add(inputAlarmConfig);
						}
						else
						{
							// An offline camera keeps its place with a null entry rather than
							// being dropped.
							inputAlarms.Add(null);
						}
					}
				}
			}

			return inputAlarms;
		}

		/// <summary>
		/// Same layout as the input alarms: 32 padded local outputs, then IP-camera outputs from a
		/// fixed scan of 64 entries. An entry is appended only when its `IpId` is non-zero, as a
		/// config if the camera is online and as null otherwise.
		/// </summary>
		protected override List<INET_DVR_ALARMOUTCFG> GetOutputAlarms()
		{
			var outputAlarms = new List<INET_DVR_ALARMOUTCFG>();

			for (int i = 0; i < 32; i++)
			{
				if (i < _maxOutputAlarms)
				{
					var alarmOutConfig = GetAlarmOutConfig_V30(i);
					outputAlarms.Add(alarmOutConfig);
				}
				else
				{
					outputAlarms.Add(null);
				}
			}

			_configurationDevice.DigitalOutputConfiguration = GetDigitalOutputConfiguration();
			NET_DVR_IPALARMOUTINFO_V40[] alarmOutInfo = _configurationDevice.DigitalOutputConfiguration.IPAlarmOutInfo;
			if (alarmOutInfo != null)
			{
                for (int netraOutputAlarmIndex = 0; netraOutputAlarmIndex < 64; netraOutputAlarmIndex++)
				{
					if (alarmOutInfo[netraOutputAlarmIndex].IpId > 0)
					{
						if (this.IsIPCameraOnlineForAlarmOut(alarmOutInfo[netraOutputAlarmIndex].IpId))
						{
							var alarmOutConfig = GetAlarmOutConfig_V30(netraOutputAlarmIndex + 32);
							outputAlarms.Add(alarmOutConfig);
						}
						else
						{
							outputAlarms.Add(null);
						}
					}
				}
			}

			return outputAlarms;
		}

		/// <summary>
		/// Same as `GetOutputAlarms`, but uses the V40 reads and scans a fixed 256 IP alarm-out
		/// entries.
		/// </summary>
		protected override List<INET_DVR_IPALARMOUTCFG> GetOutputAlarmsV40()
		{
			List<INET_DVR_IPALARMOUTCFG> outputAlarms = new List<INET_DVR_IPALARMOUTCFG>();

			for (int i = 0; i < 32; i++)
			{
				if (i < _maxOutputAlarms)
				{
					var alarmOutConfig = GetAlarmOutConfig_V40(i);
					outputAlarms.Add(alarmOutConfig);
				}
				else
				{
					outputAlarms.Add(null);
				}
			}

			_configurationDevice.DigitalOutputConfiguration = GetDigitalOutputConfiguration();
			NET_DVR_IPALARMOUTINFO_V40[] alarmOutInfo = _configurationDevice.DigitalOutputConfiguration.IPAlarmOutInfo;
			if (alarmOutInfo != null)
			{
                for (int netraOutputAlarmIndex = 0; netraOutputAlarmIndex < 256; netraOutputAlarmIndex++)
				{
					if (alarmOutInfo[netraOutputAlarmIndex].IpId > 0)
					{
						if (this.IsIPCameraOnlineForAlarmOut(alarmOutInfo[netraOutputAlarmIndex].IpId))
						{
							var alarmOutConfig = GetAlarmOutConfig_V40(netraOutputAlarmIndex + 32);
							outputAlarms.Add(alarmOutConfig);
						}
						else
						{
							outputAlarms.Add(null);
						}
					}
				}
			}

			return outputAlarms;
		}

		/// <summary>
		/// Compares the post-save snapshot with `_initialDeviceState`. A nullable field that is
		/// null in the changed state counts as unset and never triggers a reboot. This checks fewer
		/// fields than `ConfigurationDeviceShouldReboot`: audio, HDD storage mode, hot spare and
		/// screen resolution are not compared here.
		/// </summary>
		protected bool ShouldRebootDevice(HikvisionStateDevice changedDeviceState)
		{
			// Input Alarm Sensor Type Changed

			HikvisionStateDeviceAlarm alarmState = changedDeviceState.AlarmState;
			for (int i = 0; i < alarmState.InputAlarms.Count; i++)
			{
				if (alarmState.InputAlarms[i] != null && _initialDeviceState.AlarmState.InputAlarms[i] != null)
				{
					if (alarmState.InputAlarms[i].SensorType != _initialDeviceState.AlarmState.InputAlarms[i].SensorType)
					{
						return true; // sensor Type Changed
					}
				}
			}

			if (changedDeviceState.NetworkState.EnablePppoe.HasValue)
			{
				if (changedDeviceState.NetworkState.EnablePppoe != _initialDeviceState.NetworkState.EnablePppoe)
				{
					return true; // Network Pppoe Changed
				}
			}

			if (changedDeviceState.NetworkState.HttpPort.HasValue)
			{
				if (changedDeviceState.NetworkState.HttpPort != _initialDeviceState.NetworkState.HttpPort)
				{
					return true; // Http Port Changed
				}
			}

			if (changedDeviceState.NetworkState.ControlPort.HasValue)
			{
				if (changedDeviceState.NetworkState.ControlPort != _initialDeviceState.NetworkState.ControlPort)
				{
					return true; // Control PortChanged
				}
			}

			if (changedDeviceState.StateNetraAdvNet != null && changedDeviceState.StateNetraAdvNet.RtspPort.HasValue)
			{
				if (changedDeviceState.StateNetraAdvNet.RtspPort != _initialDeviceState.StateNetraAdvNet.RtspPort)
				{
					return true; // RTSP Port Changed
				}
			}

			if (changedDeviceState.NetworkState.WorkMode.HasValue)
			{
				if (changedDeviceState.NetworkState.WorkMode != _initialDeviceState.NetworkState.WorkMode)
				{
					return true; // Network Work Mode Changed
				}
			}

			if (changedDeviceState.SystemState.WorkMode.HasValue)
			{
				if (changedDeviceState.SystemState.WorkMode != _initialDeviceState.SystemState.WorkMode)
				{
					return true; // System Work Mode Changed
				}
			}

			if (changedDeviceState.StateNetraAdvSystem != null && changedDeviceState.StateNetraAdvSystem.System_eSataUsage.HasValue)
			{
				if (changedDeviceState.StateNetraAdvSystem.System_eSataUsage != _initialDeviceState.StateNetraAdvSystem.System_eSataUsage)
				{
					return true; // System eSataUsage Changed
				}
			}

			return false;
		}

		/// <summary>
		/// Throws with the SDK error text when the reboot call fails. The device is marked offline
		/// and the command reported complete only after the SDK accepts the reboot.
		/// </summary>
		public override void RebootDevice()
		{
			if (!HikvisionInterop.NET_DVR_RebootDVR(_userId))
			{
				throw new Exception("SDK call Reboot failed" + HikvisionDriver.GetErrorMessage());
			}

			// Set Driver Reboot Member for Log info
			this.FireLogInfo("Rebooting Device");	
			this.Device.IsConnected = false; // Set the device as offline
			this.FireCommandCompleted(this, Command.Reboot);
		}

		/// <summary>
		/// Iterates the cameras of the `device` argument, not this driver's `Cameras` list.
		/// </summary>
		public override void UpdateIpCamerasCapabilities(Device device)
		{
			foreach (var camera in device.Cameras)
			{
				this.UpdateIpCameraCapabilities(camera);
			}
		}
	}
}
