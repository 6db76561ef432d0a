/*
 * Connects to a Hikvision device through the native SDK and drives its alarm outputs, record
 * settings and live video. ConnectSync logs in, stores the session id in _userId, and uses the
 * device configuration to set firmware, serial number, model and channel count. It then builds the
 * camera list and its per-camera data, names each channel or hides it, and marks the optional
 * V-Stream camera. UpdateDigitalAlarmIO rebuilds the device's digital inputs and outputs from
 * alarm configuration, and UpdateCameraRecordSettings turns SDK compression parameters into camera
 * resolution, bitrate and frame rate. Every SDK call after login depends on _userId, so
 * ConnectSync must succeed before the other methods run.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Threading;
using EvsaNia.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using EvsaNia;

namespace EvsaNia.Vendors.Hikvision
{
	public partial class HikvisionDriver : DeviceDriver
	{
		#region Methods
		#region Device

		/// <summary>
		/// A handler of the connecting event can cancel the connect. On cancel, the finally block
		/// frees IntPtr.Zero, which FreeHGlobal accepts.
		/// </summary>
		public override void ConnectSync()
		{
			IntPtr ptrDeviceInfo = IntPtr.Zero;
			try
			{
				var e = new CancelEventArgs();
				FireDeviceConnecting(Device, ConnectionType.CommandAndControl, e);

				if (e.Cancel)
					return;

				// Login
				DeviceInfo deviceInfo = new DeviceInfo();
				// The SDK fills this unmanaged buffer during login. The buffer is sized for
				// DeviceInfo and first gets a copy of a default-valued struct.
				ptrDeviceInfo = Marshal.AllocHGlobal(Marshal.SizeOf(deviceInfo));
				Marshal.StructureToPtr(deviceInfo, ptrDeviceInfo, false);

				string address = string.Empty;
				int port = 0;
				// For DDNS devices, a failure in ResolveDdnsConnection is only logged. Whatever
				// address it left is then passed through ResolveHostAddress before login.
				if (Device.AddressType == AddressType.Ddns)
				{
					try
					{
						ResolveDdnsConnection(Device.Address, Device.Port, Device.UserName, Device.Password, out address, out port);
					}
					catch (Exception ex)
					{
						FireLogWarning(ex.Message);
					}

					address = ResolveHostAddress(address);
				}
				else
				{
					address = Device.Address;
				}

				// A negative id means the login failed. The exception that follows skips
				// everything below except freeing the buffer.
				_userId = HikvisionInterop.NET_DVR_Login(address, Device.Port, Device.UserName, Device.Password, ptrDeviceInfo);
				if (_userId < 0)
					throw new Exception(string.Format(CoordinatorText.GetText(TextId.HikvisionCommonCouldNotConnectToDevice), Device.Title));

				DeviceConfig deviceConfig = GetConfigurationForDevice();
				if (deviceConfig != null)
				{
					Device.FirmwareVersion = GetFirmwareVersion(deviceConfig);
					Device.SerialNumber = deviceConfig.SerialNumber;
					// Encoders take their model from the serial number, and GetModelEncoder throws
					// on an unknown suffix, which aborts the whole connect. Other devices use the
					// display text of their device type.
					if (Device as Encoder != null)
						Device.Model = GetModelEncoder(Device.SerialNumber);
					else
						Device.Model = DeviceTypeConverter.GetDisplayText(Device.Type);

					_defaultCameras = deviceConfig.ChannelCount;

					// The analog slot base comes from the device's own first channel, while the
					// digital base is fixed at 33.
					AnalogChannelToSlotIndexBase = deviceConfig.StartChannel;

					DigitalChannelToSlotIndexBase = 33;

					ValidateSerialNumber();
				}

				// V-Stream adds one camera beyond the channel count. If the device config is null,
				// _defaultCameras keeps its earlier value before this increment.
				bool vStreamEnabled = false;
				if (Device.Capabilities.VStream)
					_defaultCameras++;

				AddDefaultCameras(_defaultCameras);

				AddDefaultCameraData();

				Device.CamerasFoundInDevice = _defaultCameras;

				bool hasZeroChannelConfig = HasZeroChannelConfig();
				bool canDisableAnalogChannels = CanDisapleAnalogChannels();
				// Enabled flags are indexed by camera slot. The array stays all zero unless the
				// device can disable analog channels, and in that case it is never read.
				byte[] channelEnabledArray = new byte[16];
				if (canDisableAnalogChannels)
				{
					channelEnabledArray = GetAnalogChannelEnabledArray();
				}

				// The loop stops early if fewer cameras exist than _defaultCameras.
				for (int i = 0; i < _defaultCameras; i++)
				{
					if (i >= Device.Cameras.Count)
					{
						break;
					}
					else if (hasZeroChannelConfig && Cameras[i].Slot == _defaultCameras - 1)
					{
						// The V-Stream is shown only when the zero-channel config is enabled. It
						// gets no configuration, no PTZ and no playback streams.
						vStreamEnabled = Convert.ToBoolean(GetZeroChannelConfig().Enabled);

						Device.Cameras[i].Title = "V-Stream";
						Device.Cameras[i].IsVirtualStream = true;
						Device.Cameras[i].Capabilities.SupportsConfiguration = false;
						Device.Cameras[i].Capabilities.SupportsPtz = false;
						Device.Cameras[i].Capabilities.PlaybackStreams = 0;
						Device.Cameras[i].IsVisible = vStreamEnabled;
					}
					else
					{
						int ch = DeviceChannelIndex(Cameras[i].Slot);
						if (canDisableAnalogChannels)
						{
							// A flag of 1 marks an enabled channel, which takes its title from the
							// device's picture configuration.
							if (channelEnabledArray[Cameras[i].Slot] == 1)
							{
								INET_DVR_PICCFG _picCfg = GetConfigurationForPicture_V30(ch);
								Device.Cameras[i].Title = _picCfg.ChannelName;
							}
							else
							{ // disabled in Hikvision browser, disable in HAL too
								Device.Cameras[i].IsVisible = false;
							}
						}
						else
						{
							INET_DVR_PICCFG _picCfg = GetConfigurationForPicture_V30(ch);
							Device.Cameras[i].Title = _picCfg.ChannelName;
						}
					}
				}

				// Without a device configuration the default alarm counts stay, as the null check above allows.
				if (deviceConfig != null)
				{
					_maxInputAlarms = deviceConfig.InputAlarmCount;
					_maxOutputAlarms = deviceConfig.OutputAlarmCount;
				}
				// The MAC address is read from the first Ethernet entry of the network
				// configuration and then formatted.
				string macAddress = GetMacAddress();
				Device.MacAddress = Utility.FormatMacAddress(macAddress);

				// The connected flag and event are reached only after every earlier step
				// succeeded. An exception anywhere above leaves _isConnected unchanged.
				_isConnected = true;
				FireDeviceConnected(Device, ConnectionType.CommandAndControl);
			}
			finally
			{
				Marshal.FreeHGlobal(ptrDeviceInfo);
			}
		}

		/// <summary>
		/// Counts the direct cameras plus the cameras under every encoder, panoramic, multi-viewer
		/// and thermal group. For example, 4 direct cameras and one encoder with 8 cameras give 12.
		/// </summary>
		protected virtual int GetCamerasFoundInDevice()
		{
			int cameras = Device.Cameras.Count;
			foreach (Encoder encoder in Device.Encoders)
			{
				cameras += encoder.Cameras.Count;
			}
			foreach (CameraPanoramic panoramicCamera in Device.PanoramicCameras)
			{
				cameras += panoramicCamera.Cameras.Count;
			}
			foreach (CameraMultiViewer multiViewCamera in Device.MultiViewCameras)
			{
				cameras += multiViewCamera.Cameras.Count;
			}
			foreach (CameraThermal thermalCamera in Device.ThermalCameras)
			{
				cameras += thermalCamera.Cameras.Count;
			}

			return cameras;
		}

		protected virtual string GetMacAddress()
		{
			var networkConfigEx = GetConfigurationForNetwork();

			return networkConfigEx.Ethernet1.MacAddress;
		}

		/// <summary>
		/// Rebuilds input and output alarm entries from the cached device configuration, and does
		/// nothing when that configuration is null. Alarm numbers below 32 are analog. Numbers from
		/// 32 up are IP alarms, looked up at index ch - 32 in the IP alarm arrays, and those arrays
		/// are read only for NVR or hybrid devices.
		/// </summary>
		public override void UpdateDigitalAlarmIO()
		{
			if (_configurationDevice == null)
				return;

			NET_DVR_IPALARMININFO_V40[] ipalarmin = null;
			NET_DVR_IPALARMOUTINFO_V40[] ipalarmout = null;

			// Update all io configuration
			if (_deviceCapabilities.IsNvr || _deviceCapabilities.IsHybrid)
			{
				_configurationDevice.DigitalOutputConfiguration = GetDigitalOutputConfiguration();
				_configurationDevice.DigitalInputConfiguration = GetDigitalInputConfiguration();
				ipalarmin = _configurationDevice.DigitalInputConfiguration.IPAlarmInInfo;
				ipalarmout = _configurationDevice.DigitalOutputConfiguration.IPAlarmOutInfo;
			}

			// The old lists are emptied before the freshly read lists replace them.
			_configurationDevice.OutputAlarms.Clear();
			_configurationDevice.OutputAlarms = GetOutputAlarms();

			_configurationDevice.InputAlarms.Clear();
			_configurationDevice.InputAlarms = GetInputAlarms();

			_configurationDevice.WorkState = (INET_DVR_WORKSTATE)GetWorkStateConfig();


			// Null entries in the input list are skipped and create no DigitalInput.
			for (int ch = 0; ch < _configurationDevice.InputAlarms.Count; ch++)
			{
				if (_configurationDevice.InputAlarms[ch] != null)
				{
					// Entries are matched by Number, so repeated refreshes update existing inputs
					// instead of adding duplicates.
					DigitalInput digitalInput = GetOrCreateDigitalInput(ch);

					digitalInput.Number = ch;

					if (ch < 32)
					{
						// An analog input is labelled 1-based: number 0 becomes "A<-1".
						digitalInput.AlarmType = "A<-" + (ch + 1).ToString();
					}
					else
					{
						if (ipalarmin != null)
						{
							// For IP alarms, the IP device id is converted to a channel number for
							// the label. For example, number 34 reads ipalarmin[2] and produces a
							// label such as "D5<-1".
							int inputDeviceChannel = GetIPChannelForDigitalAlarm(ipalarmin[ch - 32].IpId);

							digitalInput.AlarmType = "D" + inputDeviceChannel.ToString() + "<-" + ipalarmin[ch - 32].DigitalInput.ToString();
						}
					}

					digitalInput.Title = _configurationDevice.InputAlarms[ch].AlarmInName;
				}
			}

			// The output status array is indexed by the same alarm number, and 1 means the output
			// is currently active.
			var alarmOuputStatus = GetAlarmOuputStatus();

			for (int ch = 0; ch < _configurationDevice.OutputAlarms.Count; ch++)
			{
				if (_configurationDevice.OutputAlarms[ch] != null)
				{
					DigitalOutput digitalOutput = GetOrCreateDigitalOutput(ch);

					digitalOutput.Device = Device;
					digitalOutput.Number = ch;

					if (ch < 32)
					{
						digitalOutput.AlarmType = "A->" + (ch + 1).ToString();
						// Analog outputs belong to no camera, which is marked by slot -1.
						digitalOutput.CameraSlot = -1;
					}
					else
					{
						if (ipalarmout != null)
						{
							int outputDeviceChannel = GetIPChannelForDigitalAlarm(ipalarmout[ch - 32].IpId);

							digitalOutput.AlarmType = "D" + outputDeviceChannel.ToString() + "->" + ipalarmout[ch - 32].AlarmOutChannel.ToString();
							// IP alarm outputs are tied to the camera slot of their IP channel.
							digitalOutput.CameraSlot = GetCameraSlotByIpId(outputDeviceChannel);
						}
					}
					// Converts the SDK delay code to seconds; see GetAlarmOutDurationInSec.
					digitalOutput.ResetIntervalInSec = GetAlarmOutDurationInSec(_configurationDevice.OutputAlarms[ch].Delay);
					digitalOutput.Title = _configurationDevice.OutputAlarms[ch].Name;
					digitalOutput.IsTriggered = alarmOuputStatus.Output[ch] == 1;

				}
			}

			// The counts come from the device lists, so they include entries created by earlier
			// refreshes.
			_deviceCapabilities.DigitalOutputs = Device.DigitalOutputs.Count;
			_deviceCapabilities.DigitalInputs = Device.DigitalInputs.Count;
		}

		/// <summary>
		/// Linear search by Number. A new entry is appended with its default Number, and the caller
		/// must set Number before a later search can find it.
		/// </summary>
		protected DigitalInput GetOrCreateDigitalInput(int number)
		{
			for (int i = 0; i < Device.DigitalInputs.Count; i++)
			{
				if (Device.DigitalInputs[i].Number == number)
					return Device.DigitalInputs[i];
			}

			DigitalInput digitalInput = new DigitalInput();
			Device.DigitalInputs.Add(digitalInput);
			return digitalInput;
		}

		/// <summary>
		/// Same lookup-or-append rule as GetOrCreateDigitalInput, applied to outputs.
		/// </summary>
		protected DigitalOutput GetOrCreateDigitalOutput(int number)
		{
			for (int i = 0; i < Device.DigitalOutputs.Count; i++)
			{
				if (Device.DigitalOutputs[i].Number == number)
					return Device.DigitalOutputs[i];
			}

			DigitalOutput digitalOutput = new DigitalOutput();
			Device.DigitalOutputs.Add(digitalOutput);
			return digitalOutput;
		}

		/// <summary>
		/// IP ids are 1-based: ipId 1 maps to DigitalChannelIndexBase, and ipId 3 maps to that base
		/// + 2.
		/// </summary>
		protected int GetCameraSlotByIpId(int ipId)
		{
			return DigitalChannelIndexBase + ipId - 1;
		}

		/// <summary>
		/// Toggles the output: the SDK is sent the opposite of the output's current IsTriggered
		/// state. The output must already exist in the device's list, matched by Number, or an
		/// exception is thrown.
		/// </summary>
		public override void TriggerAlarmOutput(DigitalOutput AlmOutput)
		{
			bool found = false;

			int index = 0;

			for (int i = 0; i < Device.DigitalOutputs.Count; i++)
			{
				if (AlmOutput.Number == Device.DigitalOutputs[i].Number)
				{
					found = true;
					index = i;
					break;
				}

			}
			if (!found)
				throw new Exception(string.Format("Can't trigger Alarm output {0}: Not found within device.", AlmOutput.AlarmType));

			int enable = 0;
			if (AlmOutput.IsTriggered == false)
			{
				// Invert
				enable = 1;
			}
			// A failed SDK call is only logged as a warning and does not throw.
			if (!HikvisionInterop.NET_DVR_SetAlarmOut(_userId, AlmOutput.Number, enable))
			{
				string strError = string.Format("Failed NET_DVR_SetAlarmOut: index {0}, value {1}, {2}",
										  AlmOutput.Number, enable, GetErrorMessage());
				FireLogWarning(strError);
			}

			// Both the device's own entry and the passed object get the new state, since they may
			// be different instances with the same Number.
			Device.DigitalOutputs[index].IsTriggered = Convert.ToBoolean(enable);
			AlmOutput.IsTriggered = Convert.ToBoolean(enable);
		}

		/// <summary>
		/// Maps the SDK delay codes 0 to 6 to seconds, for example code 3 to 60 seconds. Any other
		/// code returns -1.
		/// </summary>
		protected int GetAlarmOutDurationInSec(uint delay)
		{
			switch (delay)
			{
				case 0:
					return 5;
				case 1:
					return 10;
				case 2:
					return 30;
				case 3:
					return 60;
				case 4:
					return 120;
				case 5:
					return 300;
				case 6:
					return 600;
				default:
					return -1;
			}
		}

		/// <summary>
		/// The serial must split on '-' into exactly two parts, or an empty model is returned. The
		/// second part's prefix picks the model, for example "ABC-8012" gives TVE-800, and an
		/// unknown prefix throws.
		/// </summary>
		protected string GetModelEncoder(string serialNumber)
		{
			string[] arr = serialNumber.Split(new char[] { '-' });

			if (arr.Length != 2)
				return string.Empty;
			else
			{
				if (arr[1].StartsWith("40"))
					return "TVE-400";
				else if (arr[1].StartsWith("80"))
					return "TVE-800";
				else if (arr[1].StartsWith("16"))
					return "TVE-1600";
				else
					throw new Exception(string.Format("Invalid encoder serial number - {0}", serialNumber));
			}
		}

		/// <summary>
		/// Runs only while no camera data exists, so a reconnect keeps the existing entries. It
		/// adds one CameraData per direct camera.
		/// </summary>
		protected void AddDefaultCameraData()
		{
			if (_cameraData.Count > 0)
				return;

			foreach (Camera camera in _device.Cameras)
			{
				CameraDataAdd(camera, new CameraData(this));
			}
		}

		/// <summary>
		/// _disconnecting is true while every open, not-closing video is stopped for both live and
		/// playback. Logout is skipped when _userId is -1.
		/// </summary>
		public override void DisconnectSync()
		{
			if (Device == null)
			{
				throw new Exception("Can't disconnect because device may be offline.");
			}

			_disconnecting = true;
			foreach (List<CameraData> cdata in _cameraData.Values)
			{
				foreach (CameraData cd in cdata)
				{
					if (cd.Video != null && !cd.Video.IsClosing)
					{
						LiveVideoStopSilent(cd.Video);
						PlaybackStopSilent(cd.Video);
					}
				}
			}

			DisGuardingChannel();

			if (_userId != -1 && !HikvisionInterop.NET_DVR_Logout_V30(_userId))
			{
				string message = GetErrorMessage();
				throw new Exception(string.Format("Couldn't logout - {0}.", message));
			}

			FireDeviceDisconnected(this, ConnectionType.CommandAndControl);

			_isConnected = false;

			_disconnecting = false;
		}

		/// <summary>
		/// Empty hook for derived drivers. It runs after videos stop and before logout.
		/// </summary>
		protected virtual void DisGuardingChannel()
		{
		}

		#endregion

		#region Video

		/// <summary>
		/// Video-loss images apply only to IP cameras. Clearing removes the background image if one
		/// is set.
		/// </summary>
		private void ClearVideoLoss(CameraData cd)
		{
			if (!cd.Video.Camera.IsIpCamera)
				return;

			if (cd.Video.DrawingSurface.BackgroundImage != null)
			{
				cd.Video.DrawingSurface.BackgroundImage = null;
			}
		}

		/// <summary>
		/// Sets the stretched video-loss image only when no background image is present yet, so
		/// repeated calls do not reassign it.
		/// </summary>
		private void ShowVidoeLoss(CameraData cd)
		{
			if (!cd.Video.Camera.IsIpCamera)
				return;

			if (cd.Video.DrawingSurface.BackgroundImage == null)
			{
				cd.Video.DrawingSurface.BackgroundImage = Resources.VideoPlayer_VideoLoss;
				cd.Video.DrawingSurface.BackgroundImageLayout = ImageLayout.Stretch;
			}
		}

		/// <summary>
		/// Visits direct cameras, skipping the V-Stream, and then the cameras under encoders,
		/// panoramic, multi-viewer and thermal groups. The first exception stops the whole walk and
		/// is only logged.
		/// </summary>
		protected void UpdateRecordSettings()
		{
			try
			{
				foreach (Camera camera in this.Device.Cameras)
				{
					if (camera.IsVirtualStream)
						continue;

					UpdateCameraRecordSettings(camera);
				}
				foreach (Encoder encoder in this.Device.Encoders)
				{
					foreach (Camera camera in encoder.Cameras)
					{
						UpdateCameraRecordSettings(camera);
					}
				}
				foreach (CameraPanoramic panoramicCamera in this.Device.PanoramicCameras)
				{
					foreach (Camera cam in panoramicCamera.Cameras)
					{
						UpdateCameraRecordSettings(cam);
					}
				}
				foreach (CameraMultiViewer multiView in this.Device.MultiViewCameras)
				{
					foreach (Camera cam in multiView.Cameras)
					{
						UpdateCameraRecordSettings(cam);
					}
				}
				foreach (CameraThermal thermalCam in this.Device.ThermalCameras)
				{
					foreach (Camera cam in thermalCam.Cameras)
					{
						UpdateCameraRecordSettings(cam);
					}
				}
			}
			catch (Exception ex)
			{
				FireLogWarning(string.Format("Exception in UpdateRecordSettings: {0}", ex.Message));
			}
		}

		/// <summary>
		/// Hidden cameras and offline IP cameras are skipped. The ability lists map each SDK value
		/// to its description text, such as a resolution label.
		/// </summary>
		protected virtual void UpdateCameraRecordSettings(Camera camera)
		{
			if (!camera.IsVisible)
				return;
			if (camera.IsIpCamera && !camera.IsOnline)
				return;

			SerializableListKeyValuePairIntString resolutions = new SerializableListKeyValuePairIntString();
			SerializableListKeyValuePairIntString frameRates = new SerializableListKeyValuePairIntString();
			SerializableListKeyValuePairIntString bitRates = new SerializableListKeyValuePairIntString();

			int ch = DeviceChannelIndex(camera.Slot);

			//Get camera resolution, framerate, bitrate
			var resultParaConfig = new NET_DVR_COMPRESSIONCFG_ABILITY_V30();
			try
			{
				// Duplicate pairs are skipped, and frame rates with empty descriptions are
				// dropped. If the ability query throws, the lists stay empty and the index-table
				// overloads below are used instead.
				resultParaConfig = GetCameraAbilities_V30(ch, CapabilityCommand.COMPRESSIONCFG_ABILITY_V30);
				for (int i = 0; i < resultParaConfig.AbilityNumber; i++)
				{
					for (int nodeCounter = 0; nodeCounter < resultParaConfig.Abilities[i].NodeNumber; nodeCounter++)
					{
						string descriptionName = resultParaConfig.Abilities[i].DescriptionNode[nodeCounter].Description;
						int descriptionValue = resultParaConfig.Abilities[i].DescriptionNode[nodeCounter].Value;
						KeyValuePair<int, string> pair = new KeyValuePair<int, string>(descriptionValue, descriptionName);
						switch (resultParaConfig.Abilities[i].AbilityType)
						{
							case (int)AbilityType.Resolution:
								if (resolutions.Contains(pair))
									continue;
								resolutions.Add(pair);
								break;
							case (int)AbilityType.BitRate:
								if (bitRates.Contains(pair))
									continue;
								bitRates.Add(pair);
								break;
							case (int)AbilityType.FrameRate:
								if (!string.IsNullOrEmpty(descriptionName))
								{
									if (!frameRates.Contains(pair))
										frameRates.Add(pair);
								}
								break;
						}
					}
				}
			}
			catch
			{ }

			NET_DVR_COMPRESSION_PARA compressPara = (NET_DVR_COMPRESSION_PARA)(object)GetConfigurationForCompression_Para(ch);
			// A size of zero means no compression parameters were returned, and the camera is left
			// unchanged.
			if (compressPara.size > 0)
			{
				INET_DVR_COMPRESSION_INFO compInfo = compressPara.GetRecordParam();

				//Resolution
				int resolution = compInfo.GetResolution();
				// When a value has a description in the ability list, the string overload parses
				// that text. Otherwise the raw SDK index goes to the int overload.
				string strResolution = GetValue(resolution, resolutions);
				// BitRate
				int bitrate = (int)compInfo.GetVideoBitrate();
				string strBitrate = GetValue(bitrate, bitRates);
				//FrameRate
				int framerate = (int)compInfo.GetVideoFrameRate();
				string strFramerate = GetValue(framerate, frameRates);

				if (string.IsNullOrEmpty(strResolution))
					GetCameraResolutionSize(camera, resolution);
				else
					GetCameraResolutionSize(camera, strResolution);

				// A bitrate of 0 always takes the index path, which maps index 0 to 0 kbps.
				if (bitrate == 0 || string.IsNullOrEmpty(strBitrate))
					GetCameraVideoBitrate(camera, bitrate);
				else
					GetCameraVideoBitrate(camera, strBitrate);

				//When frame rate is equal to MAX, return it to 30fps
				if (framerate == 0 || framerate == (uint)VideoFramerateType.MAX)
					strFramerate = "30";
				// After the forced "30", a frame rate of 0 or MAX always takes the string path and
				// gives 30/1.
				if (string.IsNullOrEmpty(strFramerate))
					GetCameraVideoFramerate(camera, framerate);
				else
					GetCameraVideoFramerate(camera, strFramerate);
			}
		}

		/// <summary>
		/// Returns the value of the first pair with a matching key, or an empty string when none
		/// matches.
		/// </summary>
		private string GetValue(int key, SerializableListKeyValuePairIntString keyValues)
		{
			foreach (KeyValuePair<int, string> pair in keyValues)
			{
				if (pair.Key == key)
					return pair.Value;
			}

			return string.Empty;
		}

		/// <summary>
		/// The substring tests run in order, so "D1"/"4CIF" must come before "CIF", "2CIF" before
		/// "CIF", and "XVGA" before "VGA". For example, "4CIF" gives 704x480. Non-numeric text in
		/// the fallback branch makes Convert.ToInt32 throw.
		/// </summary>
		private void GetCameraResolutionSize(Camera camera, string resolution)
		{
			int width = 0;
			int height = 0;
			if (resolution.Contains("D1") || resolution.Contains("4CIF"))
			{
				width = 704;
				height = 480;
			}
			else if (resolution.Contains("2CIF"))
			{
				width = 704;
				height = 288;
			}
			else if (resolution.Contains("CIF"))
			{
				width = 352;
				height = 288;
			}
			else if (resolution.Contains("XVGA"))
			{
				width = 1280;
				height = 960;
			}
			else if (resolution.Contains("VGA"))
			{
				width = 640;
				height = 480;
			}
			else if (resolution.Contains("960H"))
			{
				width = 960;
				height = 480;
			}
			else if (resolution.Contains("720P"))
			{
				width = 1280;
				height = 720;
			}
			else if (resolution.Contains("1080P"))
			{
				width = 1920;
				height = 1080;
			}
			else
			{
				// Fallback for labels such as "2048*1536" or "2048*1536(3MP)": width is the text
				// before '*', height the digits before '(' when it comes after the '*', otherwise
				// the rest of the string. A label with no '*' gives no size, and the camera keeps
				// the one it had.
				int nIndex = resolution.IndexOf('*');
				if (nIndex < 0)
				{
					return;
				}
				int nLeftBraceIndex = resolution.IndexOf('(');
				width = Convert.ToInt32(resolution.Substring(0, nIndex));
				if (nLeftBraceIndex > nIndex + 1)
				{
					height = Convert.ToInt32(resolution.Substring(nIndex + 1, nLeftBraceIndex - nIndex - 1));
				}
				else
				{
					height = Convert.ToInt32(resolution.Substring(nIndex + 1, resolution.Length - (nIndex + 1)));
				}
			}
			camera.ResolutionWidth = width;
			camera.ResolutionHeight = height;
		}

		/// <summary>
		/// Sets the camera's width and height from a Hikvision video resolution index.
		/// Unknown indexes fall back to 2560x1440.
		/// </summary>
		protected void GetCameraResolutionSize(Camera camera, int resolutionKey)
		{
			int width = 0;
			int height = 0;

			//From Hikvision Supported Resolution list
			Dictionary<int, string> resolutionList = new Dictionary<int, string>();
			resolutionList.Add(0, "528x384");
			resolutionList.Add(1, "352x288");
			resolutionList.Add(2, "176x144");
			resolutionList.Add(3, "704x576");
			resolutionList.Add(4, "704x288");
			resolutionList.Add(6, "320x240");
			resolutionList.Add(7, "160x120");
			resolutionList.Add(12, "384x288");
			resolutionList.Add(13, "576x576");
			resolutionList.Add(16, "640x480");
			resolutionList.Add(17, "1600x1200");
			resolutionList.Add(18, "800x600");
			resolutionList.Add(19, "1280x720");
			resolutionList.Add(20, "1280x960");
			resolutionList.Add(21, "1600x900");
			resolutionList.Add(22, "1360x1024");
			resolutionList.Add(23, "1536x1536");
			resolutionList.Add(24, "1920x1920");
			resolutionList.Add(27, "1920x1080");
			resolutionList.Add(28, "2560x1920");
			resolutionList.Add(29, "1600x304");
			resolutionList.Add(30, "2048x1536");
			resolutionList.Add(31, "2448x2048");
			resolutionList.Add(32, "2448x1200");
			resolutionList.Add(33, "2448x800");
			resolutionList.Add(34, "1024x768");
			resolutionList.Add(35, "1280x1024");
			resolutionList.Add(36, "960x576");
			resolutionList.Add(37, "1440x1080");
			resolutionList.Add(38, "1440x900");
			resolutionList.Add(39, "1920x1080");
			resolutionList.Add(40, "1920x540");
			resolutionList.Add(41, "960x540");
			resolutionList.Add(42, "2336x1744");
			resolutionList.Add(43, "1920x1456");
			resolutionList.Add(44, "2592x2048");
			resolutionList.Add(45, "3296x2472");
			resolutionList.Add(46, "1376x768");
			resolutionList.Add(47, "1366x768");
			resolutionList.Add(48, "1360x768");
			resolutionList.Add(49, "1680x1050");
			resolutionList.Add(50, "720x720");
			resolutionList.Add(51, "1280x1280");
			resolutionList.Add(52, "2048x768");
			resolutionList.Add(53, "2048x2048");
			resolutionList.Add(54, "2560x2048");
			resolutionList.Add(55, "3072x2048");
			resolutionList.Add(56, "2304x1296");
			resolutionList.Add(57, "1280x800");
			resolutionList.Add(58, "1600x600");
			resolutionList.Add(59, "1600x900");
			resolutionList.Add(60, "2752x2208");
			resolutionList.Add(61, "384x288");
			resolutionList.Add(62, "4000x3000");
			resolutionList.Add(63, "4096x2160");
			resolutionList.Add(64, "3840x2160");
			resolutionList.Add(65, "4000x2250");
			resolutionList.Add(66, "3072x1728");
			resolutionList.Add(67, "2592x1944");
			resolutionList.Add(68, "2464x1520");
			resolutionList.Add(69, "1280x1920");
			resolutionList.Add(70, "2560x1440");
			resolutionList.Add(71, "1024x1024");
			resolutionList.Add(72, "160x128");
			resolutionList.Add(73, "324x240");
			resolutionList.Add(74, "324x256");
			resolutionList.Add(75, "336x256");
			resolutionList.Add(76, "640x512");
			resolutionList.Add(77, "2720x2048");
			resolutionList.Add(78, "384x256");
			resolutionList.Add(79, "384x216");
			resolutionList.Add(80, "320x256");
			resolutionList.Add(81, "320x180");
			resolutionList.Add(82, "320x192");
			resolutionList.Add(83, "512x384");
			resolutionList.Add(84, "325x256");
			resolutionList.Add(85, "256x192");
			resolutionList.Add(86, "640x360");
			resolutionList.Add(87, "1776x1340");
			resolutionList.Add(88, "1936x1092");
			resolutionList.Add(89, "2080x784");
			resolutionList.Add(90, "2144x604");

			// The table entry is split at 'x': key 27 gives "1920x1080", that is, width 1920 and
			// height 1080. The table is rebuilt on every call.
			if (resolutionList.ContainsKey(resolutionKey))
			{
				string resolution = resolutionList[resolutionKey];
				int index = resolution.IndexOf('x');
				width = Convert.ToInt32(resolution.Substring(0, index));
				height = Convert.ToInt32(resolution.Substring(index + 1, resolution.Length - (index + 1)));
			}
			else
			{
				Console.WriteLine(string.Format("Over idx resolution: Cam {0}, idx {1}", camera.Title, resolutionKey));
				//Assign to 2560x1440
				width = 2560;
				height = 1440;
			}

			camera.ResolutionWidth = width;
			camera.ResolutionHeight = height;
		}

		/// <summary>
		/// Cuts the text at the first 'k', or else at the first 'K'. For example, "512Kbps" gives
		/// 512 and "768" gives 768. Text that is not a number makes Convert.ToInt32 throw.
		/// </summary>
		protected void GetCameraVideoBitrate(Camera camera, string strbitrate)
		{
			int nIndex = strbitrate.IndexOf('k');
			if (nIndex < 0)
			{
				nIndex = strbitrate.IndexOf('K');
			}
			string strValue;
			if (nIndex < 0)
			{
				strValue = strbitrate;
			}
			else
			{
				strValue = strbitrate.Substring(0, nIndex);
			}
			camera.BitRateKbps = Convert.ToInt32(strValue);
		}

		/// <summary>
		/// Sets the camera's bitrate from a Hikvision video bitrate index.
		/// If the highest bit is set, the remaining bits hold the VBR average bitrate.
		/// </summary>
		protected void GetCameraVideoBitrate(Camera camera, int bitrate)
		{
			//From Hikvision supported Bitrate (start index 0)
			int[] videoBitRate = { 0, 16, 32, 48, 64, 80, 96,
								   128, 160, 192, 224, 256, 320, 384, 448, 512,
								   640, 768, 896, 1024, 1280, 1536, 1792, 2048,
								   3072, 4096, 8192, 16384};
			// When the high bit is set, the value with that bit removed is divided by 1024. For
			// example, low bits of 2048000 give 2000.
			uint nVBRAverageCap = 0x80000000;      //Indicates its value of VBR Average Bit rate by bits combination.
			int nValue = 0;
			if ((bitrate & nVBRAverageCap) > 0)
			{
				nValue = (bitrate - (int)nVBRAverageCap) / 1024;
			}
			else
			{
				// Without the high bit, the value is a table index and is clamped to the last
				// entry. For example, index 7 gives 128, and index 30 gives 16384.
				if (bitrate >= videoBitRate.Length)
					bitrate = videoBitRate.Length - 1;
				nValue = videoBitRate[bitrate];
			}
			camera.BitRateKbps = nValue;
		}

		/// <summary>
		/// The text is cut at an 'f' that is not the first character. A '/' means a fraction whose
		/// numerator is always 1, so "1/4fps" gives 1/4 and "25fps" gives 25/1.
		/// </summary>
		protected void GetCameraVideoFramerate(Camera camera, string strframerate)
		{
			int nIndex = strframerate.IndexOf('f');
			string strValue;
			if (nIndex > 0)
			{
				strValue = strframerate.Substring(0, nIndex);
			}
			else
			{
				strValue = strframerate;
			}
			nIndex = strValue.IndexOf('/');
			if (nIndex > 0)
			{
				camera.FrameRateNumerator = 1;
				camera.FrameRateDenominator = Convert.ToSingle(strValue.Substring(nIndex + 1, strValue.Length - (nIndex + 1)));
			}
			else
			{
				camera.FrameRateNumerator = Convert.ToSingle(strValue);
				camera.FrameRateDenominator = 1;
			}
		}

		/// <summary>
		///Framerate Keyvalues (Hikvision Documentation):
		///	video frame rate: 
		///		0-Full frame,
		///		1-1/16,
		///		2-1/8, 
		///		3-1/4, 
		///		4-1/2,
		///		5-1, 
		///		6-2, 
		///		7-4, 
		///		8-6,
		///		9-8,
		///		10-10,
		///		11-12, 
		///		12-16, 
		///		13-20,
		///		14-15,
		///		15-18,
		///		16-22, 
		///		17-25, 
		///		0xff-No limit.
		/// </summary>
		protected void GetCameraVideoFramerate(Camera camera, int framerate)
		{
			//From Hikvision supported values (start index 0)
			Dictionary<int, int> frameRateList = new Dictionary<int, int>();
			frameRateList.Add((int)VideoFramerateType.FullFrame, 30);
			frameRateList.Add((int)VideoFramerateType.Frame5, 1);
			frameRateList.Add((int)VideoFramerateType.Frame6, 2);
			frameRateList.Add((int)VideoFramerateType.Frame7, 4);
			frameRateList.Add((int)VideoFramerateType.Frame8, 6);
			frameRateList.Add((int)VideoFramerateType.Frame9, 8);
			frameRateList.Add((int)VideoFramerateType.Frame10, 10);
			frameRateList.Add((int)VideoFramerateType.Frame11, 12);
			frameRateList.Add((int)VideoFramerateType.Frame12, 16);
			frameRateList.Add((int)VideoFramerateType.Frame13, 20);
			frameRateList.Add((int)VideoFramerateType.Frame14, 15);
			frameRateList.Add((int)VideoFramerateType.Frame15, 18);
			frameRateList.Add((int)VideoFramerateType.Frame16, 22);
			frameRateList.Add((int)VideoFramerateType.Frame17, 25);

			// Whole-number rates come from the table with denominator 1, and full frame counts as
			// 30. The fractional codes set numerator 1 and the matching denominator.
			if (frameRateList.ContainsKey(framerate))
			{
				camera.FrameRateNumerator = frameRateList[framerate];
				camera.FrameRateDenominator = 1;
			}
			else
			{
				camera.FrameRateNumerator = 1;
				// A value in neither the table nor the switch sets the numerator to 1 and keeps
				// the camera's previous denominator.
				switch (framerate)
				{
					case (int)VideoFramerateType.Frame1_16:
						camera.FrameRateDenominator = 16;
						break;
					case (int)VideoFramerateType.Frame1_8:
						camera.FrameRateDenominator = 8;
						break;
					case (int)VideoFramerateType.Frame1_4:
						camera.FrameRateDenominator = 4;
						break;
					case (int)VideoFramerateType.Frame1_2:
						camera.FrameRateDenominator = 2;
						break;
				}
			}			
		}

		/// <summary>
		/// Stops any current stream, then requests live video. The request is retried up to three
		/// more times, one second apart, which blocks the calling thread for up to about three
		/// seconds.
		/// </summary>
		public void LiveVideoForSnapshotIPCam(Video video)
		{
			LiveVideoStopSilent(video);

			PlaybackStopSilent(video);

			IntPtr ptrClientInfo = IntPtr.Zero;
			try
			{
				var cd = LiveVideoShowRequestVideo(video, ref ptrClientInfo);
				int tryAgainCounter = 0;
				// The retries reuse the ClientInfo buffer from the first request, which is why it
				// is freed only in the finally block.
				while (cd.LiveHandle < 0 && tryAgainCounter++ < 3)
				{
					Thread.Sleep(1000);

					cd.LiveHandle = HikvisionInterop.NET_DVR_RealPlay_V30(_userId, ptrClientInfo, null, IntPtr.Zero, true);
					
				}
				// The state is updated only when the video still has a drawing surface. A failed
				// stream closes the video and blanks its window.
				if (cd.Video != null && cd.Video.DrawingSurface != null)
				{
					cd.Video.DrawingSurface.BackgroundImage = null;
					if (cd.LiveHandle < 0)
					{
						SetVideoState(video, VideoState.Closed);
						VideoRemoveLastFrame(cd);						
					}
					else
					{
						cd.Video = video;
						cd.ForwardMultiplier = 1;						
						SetVideoState(video, VideoState.Live);
					}
				}
			}
			finally
			{
				Marshal.FreeHGlobal(ptrClientInfo);
			}

		}

		/// <summary>
		/// A handler of the opening event can cancel. On low bandwidth the video is switched to its
		/// alternate stream before the request.
		/// </summary>
		public override void LiveVideoShow(Video video)
		{
			var e = new System.ComponentModel.CancelEventArgs();
			FireVideoOpening(video, ConnectionType.Live, e);
			if (e.Cancel)
				return;

			FireLogInfo(string.Format("LiveVideoShow - Camera {0}", video.Camera.Slot));

			LiveVideoStopSilent(video);

			PlaybackStopSilent(video);

			IntPtr ptrClientInfo = IntPtr.Zero;
			try
			{
				if (!video.IsBandwidthHigh)
					video.IsAlternateStream = true;

				var cd = LiveVideoShowRequestVideoV40(video, ref ptrClientInfo);

				if (cd.Video != null && cd.Video.DrawingSurface != null)
				{
					cd.Video.DrawingSurface.BackgroundImage = null;

					if (cd.LiveHandle < 0)
					{
						var errorCode = GetErrorCode();
						FireLogWarning(string.Format("Live Handler failed: errorcode {0} camera {1}", errorCode.ToString(), video.Camera.Title));
						// SDK error codes are grouped into a connection-limit message, an
						// insufficient-memory message, or a camera-specific message.
						switch (errorCode)
						{
							case ErrorCodeHikSdk.VideoConnectionsMaxedOut:
							case ErrorCodeHikSdk.NetworkReceiveError:
								FireCommandVideoFailed(video, Command.LiveShow, CoordinatorText.GetText(TextId.CommonErrorMessageDeviceConnectionLimitReached));
								break;
							case ErrorCodeHikSdk.ResourceAllocationError:
							case ErrorCodeHikSdk.PlayM4DecodeVideoError:
							case ErrorCodeHikSdk.PlayM4AllocMemoryError:
							case ErrorCodeHikSdk.PlayM4CreateDdrawError:
							case ErrorCodeHikSdk.PlayM4CreateOffScreenError:
							case ErrorCodeHikSdk.PlayM4BufferOverflow:
							case ErrorCodeHikSdk.PlayM4InitDecoderError:
							case ErrorCodeHikSdk.PlayM4BltError:
								FireCommandVideoFailed(video, Command.LiveShow, CoordinatorText.GetText(TextId.VideoStreamErrorMessage_InsufficentMemory));
								break;
							default:
								// An alternate stream on a view camera, a V-Stream or a camera
								// with one live stream gets the video-view message. Otherwise IP
								// cameras and all other cameras get their own messages.
								if (video.IsAlternateStream && ((video.Camera is CameraView) || video.Camera.IsVirtualStream || video.Camera.Capabilities.LiveStreams == 1))
									FireCommandVideoFailed(video, Command.LiveShow, string.Format(CoordinatorText.GetText(TextId.HikvisionLiveVideoShowFailedVideoView), video.Camera.Title));
								else if (video.Camera.IsIpCamera)
									FireCommandVideoFailed(video, Command.LiveShow, string.Format(CoordinatorText.GetText(TextId.HikvisionLiveVideoShowFailedIpCamera), video.Camera.Title));
								else
									FireCommandVideoFailed(video, Command.LiveShow, string.Format(CoordinatorText.GetText(TextId.HikvisionLiveVideoShowFailed), video.Camera.Title));
								break;
						}

						SetVideoState(video, VideoState.Closed);
						VideoRemoveLastFrame(cd);
					}
					else
					{
						LiveVideoShowRequestVideoSucceeded(video, cd);
					}
				}

			}
			finally
			{
				Marshal.FreeHGlobal(ptrClientInfo);
			}
		}
		/// <summary>
		/// Paints the whole visible area of the display window black, so the last decoded frame
		/// does not stay on screen. Any failure is only logged, and the Graphics object is always
		/// disposed.
		/// </summary>
		protected void VideoRemoveLastFrame(CameraData cd)
		{
			System.Drawing.Graphics graphics = null;

			try
			{
				graphics = System.Drawing.Graphics.FromHwnd(cd.Video.DisplayHandle);
				graphics.FillRectangle(Brushes.Black, graphics.VisibleClipBounds);

				cd.Video.DrawingSurface.BackgroundImage = null;
			}
			catch (Exception)
			{
				FireLogWarning("Error occured: Could not remove last video frame.");
			}
			finally
			{
				if (graphics != null)
					graphics.Dispose();
			}
		}

		/// <summary>
		/// A V-Stream requests channel 0, and other cameras request their mapped device channel.
		/// The marshalled ClientInfo stays allocated and is handed back through ptr, so the caller
		/// must free it even when the request fails.
		/// </summary>
		private CameraData LiveVideoShowRequestVideo(Video video, ref IntPtr ptr)
		{
			ClientInfo struClientInfo = new ClientInfo();
			if (video.Camera.IsVirtualStream)
			{ struClientInfo.Channel = 0; }
			else
			{ struClientInfo.Channel = DeviceChannelIndex(video.Camera.Slot); }
			struClientInfo.LinkMode = GetLinkMode(video);
			struClientInfo.WindowHandle = video.DisplayHandle;
			struClientInfo.MulticastIpAddress = GetMulticastGroupIP();
			ptr = Marshal.AllocHGlobal(Marshal.SizeOf(struClientInfo));
			Marshal.StructureToPtr(struClientInfo, ptr, false);

			CameraData cd = GetCameraData(video);

			// A negative handle means the stream did not open. HandleError runs, and the
			// CameraData is still returned so the caller can check LiveHandle.
			cd.LiveHandle = HikvisionInterop.NET_DVR_RealPlay_V30(_userId, ptr, null, IntPtr.Zero, true);
			if (cd.LiveHandle < 0)
			{
				HandleError();
			}

			return cd;
		}

		/// <summary>
		/// Reads the multicast group address from the V30 network configuration on every call.
		/// </summary>
		public string GetMulticastGroupIP()
		{
			var netCfgV30 = (NET_DVR_NETCFG_V30)GetConfigurationForNetwork_V30();

			return netCfgV30.MultiCastIp;
		}

		#endregion
		#endregion
	}
}
