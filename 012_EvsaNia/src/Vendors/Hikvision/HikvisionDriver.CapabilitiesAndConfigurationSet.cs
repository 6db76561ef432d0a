namespace EvsaNia.Vendors.Hikvision
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	using System.Text;
	using System.Windows.Forms;

	/// <summary>
	/// Pushes configuration edits to the device through the vendor SDK. Every SDK call uses the
	/// login handle in _userId, and each struct is marshalled into HGlobal memory that is freed in
	/// a finally block.
	/// </summary>
	public partial class HikvisionDriver : DeviceDriver
	{
		// Repeated members: the build uses the copies in HikvisionDriver.cs (fields) and HikvisionDriver.ConstructionAndDigitalZoom.cs (_userId, IsConnected, Cameras).
#if REPEATED_MEMBERS
		protected ConfigurationDeviceInterop _configurationDevice;
		protected HikvisionStateDevice _initialDeviceState;
		protected HikvisionStateDevice _currentDeviceState;
		protected HikvisionDeviceConfigurationUi _configurationDeviceUiControl;

		protected int _userId;
		public override bool IsConnected { get; }
		public List<Camera> Cameras { get; }
#endif

		#region Capabilities

		/// <summary>
		/// Reads the compression abilities of one camera. The camera number goes in as a 4-byte
		/// unmanaged int, and the answer is read back as the fixed-layout struct. Throws if the SDK
		/// call fails.
		/// </summary>
		public virtual NET_DVR_COMPRESSIONCFG_ABILITY GetCameraAbilities(int cameraNumber, CapabilityCommand command)
		{
			int structSize = Marshal.SizeOf(typeof(NET_DVR_COMPRESSIONCFG_ABILITY));
			// Starts at IntPtr.Zero so the finally block can always free it; FreeHGlobal does
			// nothing with IntPtr.Zero.
			IntPtr structPtr = IntPtr.Zero;
			int intSize = Marshal.SizeOf(typeof(int));
			IntPtr intPtr = Marshal.AllocHGlobal(intSize);

			// The camera number is the SDK's input buffer, and intSize tells the SDK how many
			// bytes it holds.
			Marshal.StructureToPtr(cameraNumber, intPtr, true);

			try
			{
				// allocate memory
				structPtr = Marshal.AllocHGlobal(structSize);

				// call unmanged code
				bool result = HikvisionInterop.NET_DVR_GetDeviceAbility(_userId, (int)command, intPtr, intSize, structPtr, structSize);

				// throw exception if there is an error
				if (!result)
				{
					throw new Exception("SDK call NET_DVR_GetDeviceAbility failed: " + GetErrorMessage());
				}

				// convert data
				NET_DVR_COMPRESSIONCFG_ABILITY compressionAbilities
					= (NET_DVR_COMPRESSIONCFG_ABILITY)Marshal.PtrToStructure(structPtr, typeof(NET_DVR_COMPRESSIONCFG_ABILITY));

				// return result
				return compressionAbilities;
			}
			finally
			{
				// free allocated memory
				Marshal.FreeHGlobal(structPtr);
				Marshal.FreeHGlobal(intPtr);
			}
		}

		/// <summary>
		/// Same flow as GetCameraAbilities, but the answer is read as the V30 struct layout.
		/// </summary>
		public virtual NET_DVR_COMPRESSIONCFG_ABILITY_V30 GetCameraAbilities_V30(int cameraNumber, CapabilityCommand command)
		{
			int structSize = Marshal.SizeOf(typeof(NET_DVR_COMPRESSIONCFG_ABILITY_V30));
			IntPtr structPtr = IntPtr.Zero;
			int intSize = Marshal.SizeOf(typeof(int));
			IntPtr intPtr = Marshal.AllocHGlobal(intSize);

			Marshal.StructureToPtr(cameraNumber, intPtr, true);

			try
			{
				// allocate memory
				structPtr = Marshal.AllocHGlobal(structSize);

				// call unmanged code
				bool result = HikvisionInterop.NET_DVR_GetDeviceAbility(_userId, (int)command, intPtr, intSize, structPtr, structSize);

				// throw exception if there is an error
				if (!result)
				{
					throw new Exception("SDK call NET_DVR_GetDeviceAbility_V30 failed: " + GetErrorMessage());
				}

				// convert data
				NET_DVR_COMPRESSIONCFG_ABILITY_V30 compressionAbilities
					= (NET_DVR_COMPRESSIONCFG_ABILITY_V30)Marshal.PtrToStructure(structPtr, typeof(NET_DVR_COMPRESSIONCFG_ABILITY_V30));

				// return result
				return compressionAbilities;
			}
			finally
			{
				// free allocated memory
				Marshal.FreeHGlobal(structPtr);
				Marshal.FreeHGlobal(intPtr);
			}
		}

		/// <summary>
		/// Asks for the video picture abilities with an XML request and returns the XML reply. Any
		/// failure is logged as a warning and gives null, so callers must handle null.
		/// </summary>
		public virtual string GetCameraPicAbilitiesXML(string videoPicxml)
		{
			string result;

			// as the sdk documentation says 2^16 length is fine
			char[] array = new char[65536];
			// The output buffer is 65536 bytes. The reply is read as a null-terminated ANSI
			// string, so only the text up to the first zero byte is returned.
			int structSize = 65536;
			String outString = new String(array);

			IntPtr structPtr = IntPtr.Zero;

			// get the lenght of videopicxml not the max length needed 65536
			int inStrLength = videoPicxml.Length;

			// marshal inXMLString
			IntPtr inXMLString = Marshal.StringToHGlobalAnsi(videoPicxml);

			try
			{
				// allocate memory
				structPtr = Marshal.AllocHGlobal(structSize);

				// call unmanged code
				bool res = HikvisionInterop.NET_DVR_GetDeviceAbility(_userId, (int)CapabilityCommand.DEVICE_VIDEOPIC_ABILITY, inXMLString, inStrLength, structPtr, structSize);

				// If NET_DVR_GetDeviceAbility returns false, exit
				if (!res)
				{
					throw new Exception("SDK call DEVICE_VIDEOPIC_ABILITY failed: " + GetErrorMessage());
				}

				// convert data
				outString = Marshal.PtrToStringAnsi(structPtr);

				result = outString;
			}
			catch (Exception ex)
			{
				// Exceptions are swallowed here, including the one thrown just above, so this
				// method never throws for an SDK failure.
				FireLogWarning(ex.Message);

				// if failed send null to the caller so nothing happens :)
				result = null;
			}
			finally
			{
				// free allocated memory
				Marshal.FreeHGlobal(structPtr);
				Marshal.FreeHGlobal(inXMLString);
			}
			return result;
		}

		#endregion

		#region Configuration

		/// <summary>
		/// Writes only the parts of the device state that differ between the initial and current
		/// snapshots. The per-section setters read from _configurationDevice, so they only work
		/// after SaveState has filled it.
		/// </summary>
		public override void ConfigurationDeviceSet()
		{
			FireConfigurationDeviceChanging(this.Device);
			// a list of cameras that did not save but others did - show a warning if this is not empty
			List<KeyValuePair<int, string>> camerasNotSaved = new List<KeyValuePair<int, string>>();

			// save the state
			_currentDeviceState = _configurationDeviceUiControl.DeviceState;

			// if current and initial state are the same - return
			if (_initialDeviceState.Equals(_currentDeviceState))
			{
				// The changed event also fires when nothing differs, so the changing event is
				// always paired with it when the method returns normally.
				FireConfigurationDeviceChanged(this.Device);
				return;
			}

			// save config interop data
			_currentDeviceState.SaveState(_configurationDevice);

			// Initial and current camera lists are compared by index, so both must have the same
			// count and order. Disabled cameras are never written.
			for (int i = 0; i < _currentDeviceState.Cameras.Count; i++)
			{
				if (_currentDeviceState.Cameras[i].Enabled)
				{
					if (!_initialDeviceState.Cameras[i].Equals(_currentDeviceState.Cameras[i]))
					{
						ConfigurationCameraInterop cam = _configurationDevice.CameraConfiguration[i];
						if (!SetCameraConfig(cam, false))
						{
							camerasNotSaved.Add(new KeyValuePair<int, string>(_currentDeviceState.Cameras[i].CameraIndex, _currentDeviceState.Cameras[i].Title));
						}
					}
				}
			}

			foreach (Camera cam in Device.Cameras)
			{
				// A null V-Stream flag leaves the visibility of virtual stream cameras as it is.
				if (_currentDeviceState.VstreamState.IsEnableVstream != null)
				{
					if (_currentDeviceState.VstreamState.IsEnableVstream.Value == true)
					{
						// A camera counts as a virtual stream if either its title or its flag says
						// so.
						if (cam.Title == "V-Stream" || cam.IsVirtualStream)
						{
							cam.IsVisible = true;
						}
					}
					else if (_currentDeviceState.VstreamState.IsEnableVstream.Value == false)
					{
						if (cam.Title == "V-Stream" || cam.IsVirtualStream)
						{
							cam.IsVisible = false;
						}
					}
				}
			}

			// see atomic change dont' save if not differences have been identified in a class
			// this will significantly speed up and prevent the watchdog from restarting the SDK.
			// check differences
			if (!_initialDeviceState.Alarms.Equals(_currentDeviceState.Alarms))
			{
				// Any alarm difference calls both setters. Each setter then writes only the
				// entries that changed.
				SetInputAlarms(_configurationDevice.InputAlarms);
				SetOutputAlarms(_configurationDevice.OutputAlarms);
			}

			if (!_initialDeviceState.Notifications.Equals(_currentDeviceState.Notifications))
			{
				SetDvrNotifications();
			}

			if (!_initialDeviceState.System.Equals(_currentDeviceState.System))
			{
				ConfigurationDeviceSetSystem();
			}

			if (_currentDeviceState.VstreamState.IsEnableVstream != null && !_initialDeviceState.VstreamState.Equals(_currentDeviceState.VstreamState))
			{
				SetDeviceVstreamConfig(_configurationDevice.VStreamConfig);
			}

			// A change to notifications alone also rewrites every network section.
			if (!_initialDeviceState.Network.Equals(_currentDeviceState.Network) || !_initialDeviceState.Notifications.Equals(_currentDeviceState.Notifications))
			{
				SetNetworkConfig(_configurationDevice.NetworkConfig);
			}

			// Set some network specific settings that won't get set elsewhere.
			if (!_currentDeviceState.Network.IpAddress.Equals(_initialDeviceState.Network.IpAddress))
			{
				// The device is marked disconnected so the next connection uses the new address.
				Device.Address = _currentDeviceState.Network.IpAddress;
				Device.IsConnected = false;
			}

			if (!_currentDeviceState.Network.ControlPort.Equals(_initialDeviceState.Network.ControlPort))
			{
				// ControlPort is cast to int for Device.Port.
				Device.Port = (int)_currentDeviceState.Network.ControlPort;
			}

			// Helpful when switching between analog and ip channel
			if (_currentDeviceState.HasCamerasEnableStateChanged())
			{
				// After a camera enable change the device is marked disconnected and a Reboot
				// completion is reported. RebootDevice is not called on this path. Because of the
				// else-if, at most one of these two reboot paths runs.
				EnableAnalogCameras(_currentDeviceState.Cameras);
				Device.IsConnected = false;
				FireCommandCompleted(this, Command.Reboot);
			}
			else if (ConfigurationDeviceShouldReboot())
			{
				RebootDevice();
			}

			// Settings are cleared only after all writes have been attempted. An exception from
			// any setter above leaves them, and the changed event, untouched.
			Device.Settings = string.Empty;
			FireConfigurationDeviceChanged(this.Device);

			if (camerasNotSaved.Count > 0)
			{
				// the first 32 limited cameras will react on authentication exception
				if (camerasNotSaved[0].Key > 31)
				{
					StringBuilder camList = CreateCameraList(camerasNotSaved);
					throw new Exception(string.Format("May not saved all of the configuration changes because the camera authentication credentials or port for Camera(s) {0} may be incorrect.", camList));
				}
			}
		}

		public virtual void SetDvrNotifications()
		{
			SetConfigurationForNotifications(_configurationDevice.NotificationConfig);
		}

		/// <summary>
		/// The list must not be empty, because the first entry is read without a check. For titles
		/// "Cam A" and "Cam B" this gives "Cam A, Cam B".
		/// </summary>
		protected StringBuilder CreateCameraList(List<KeyValuePair<int, string>> camerasNotSaved)
		{
			StringBuilder camList = new StringBuilder();
			camList.Append(camerasNotSaved[0].Value);
			if (camerasNotSaved.Count > 1)
			{
				for (int i = 1; i < camerasNotSaved.Count; i++)
				{
					camList.Append(string.Format(", {0}", camerasNotSaved[i].Value));
				}
			}

			return camList;
		}
		/// <summary>
		/// Device, serial and POS settings are written every time System differs. Date/time is
		/// written only when its own flag is set.
		/// </summary>
		public virtual void ConfigurationDeviceSetSystem()
		{
			SetConfigurationForDevice(_configurationDevice.DeviceConfig);
			SetConfigurationForSerial(_configurationDevice.SerialConfiguration);
			SetConfigurationForPos(_configurationDevice.PosConfiguration);

			if (_currentDeviceState.System.DeviceDateTimeChanged)
			{
				SetDeviceDateTime(_configurationDevice.DeviceDateTime, _userId);
			}

			// DST and holiday settings are written even when only other system fields changed.
			SetDeviceDstConfig(_configurationDevice.DstConfiguration, _userId);
			SetDeviceHolidaysConfig(_configurationDevice.HolidaysConfig, _userId);
		}

		public override void ConfigurationDeviceFileUpload(string filename)
		{
			// On failure this throws and the device is not rebooted.
			if (!HikvisionInterop.NET_DVR_SetConfigFile(_userId, filename))
			{
				FireLogWarning("NET_DVR_SetConfigFile - SDK call failed cannot set Device Configuration File: " + GetErrorMessage());
				throw new Exception("Cannot set Device Configuration File: " + GetErrorMessage() + " You may have uploaded an invalid configuration file.");
			}

			// The uploaded event fires only after the reboot call returns.
			RebootDevice();
			FireConfigurationDeviceFileUploaded(this.Device, filename);
		}
		#endregion

		#region Camera Configuration
		protected virtual void SetCamerasConfig(List<ConfigurationCameraInterop> cameraList, bool isBulk)
		{
			for (int i = 0; i < cameraList.Count; i++)
			{
				ConfigurationCameraInterop cameraConfig = cameraList[i];
				SetCameraConfig(cameraConfig, isBulk);
			}
		}

		/// <summary>
		/// Writes one camera in this order: record, compression, picture, PTZ, then text overlay.
		/// Disabled cameras count as success without any SDK call.
		/// </summary>
		protected virtual bool SetCameraConfig(ConfigurationCameraInterop cameraConfig, bool isBulk)
		{
			// exit if camera is disbled
			if (cameraConfig.Enabled == false)
				return true;

			int channelNumber = cameraConfig.ChannelNumber;

			// DvrRecordConfig
			INET_DVR_RECORD dvrRecord = cameraConfig.DvrRecord;
			// ChannelNumber is 0-based and the SDK channel is 1-based, so channel 0 is sent as 1.
			SetConfigurationForRecord_V30(dvrRecord, channelNumber + 1);

			// CompressionConfig
			INET_DVR_COMPRESSIONCFG compressionConfig = cameraConfig.CompressionConfig;
			bool compressionSaved = SetConfigurationForCompression_V30(compressionConfig, (channelNumber) + 1);

			// PicConfigInternl
			INET_DVR_PICCFG picConfig = cameraConfig.PictureConfig;
			SetConfigurationForPicture(picConfig, (channelNumber) + 1, (uint)EncoderCommand.NET_DVR_SET_PICCFG_V30);

			//decoder configuration item
			INET_DVR_DECODERCFG ptzConfig = cameraConfig.PtzConfiguration;
			// A PTZ failure throws. That skips the text overlay for this camera and propagates to
			// the caller.
			SetConfigurationForPtz_V30(ptzConfig, (channelNumber) + 1);

			// OSDConfigInternals
			if (!isBulk && cameraConfig.IsIPCamera == false)
			{
				// The overlay is written only for single, non-IP cameras. Bulk writes and IP
				// cameras keep their device-side overlay.
				var overlayStrings = cameraConfig.TextOverlayConfig;
				SetTextOverlay_V30(overlayStrings, (channelNumber) + 1);
			}
			return compressionSaved;
		}

		protected virtual void SetInputAlarms(List<INET_DVR_ALARMINCFG> inputAlarms)
		{
			// The three alarm lists are matched by index. Entries that are null in either state,
			// or in the outgoing list, are skipped. Alarm numbers go to the SDK 0-based, unlike
			// camera channels.
			for (int i = 0; i < _currentDeviceState.AlarmState.InputAlarms.Count; i++)
			{
				if (_currentDeviceState.AlarmState.InputAlarms[i] != null && _initialDeviceState.AlarmState.InputAlarms[i] != null
					&& !_initialDeviceState.Alarms.InputAlarms[i].Equals(_currentDeviceState.Alarms.InputAlarms[i]))
					if (inputAlarms[i] != null)
					{
						// save to device here
						SetConfigurationForAlarmIn_V30(inputAlarms[i], i);
					}
			}
		}

		protected virtual void SetOutputAlarms(List<INET_DVR_ALARMOUTCFG> outputAlarms)
		{
			for (int i = 0; i < _currentDeviceState.AlarmState.OutputAlarms.Count; i++)
			{
				if (_currentDeviceState.AlarmState.OutputAlarms[i] != null && _initialDeviceState.AlarmState.OutputAlarms[i] != null
					&& !_initialDeviceState.Alarms.OutputAlarms[i].Equals(_currentDeviceState.Alarms.OutputAlarms[i]))
				{
					if (outputAlarms[i] != null)
					{
						// save to device here
						SetConfigurationForAlarmOut_V30(outputAlarms[i], i);
					}
				}
			}
		}

		#endregion

		#region Network Configuration
		/// <summary>
		/// Each interface value is cast to its V30 struct. A value of any other runtime type throws
		/// InvalidCastException before its section is sent.
		/// </summary>
		protected virtual void SetNetworkConfig(NetworkConfiguration networkConfig)
		{
			INET_DVR_NETCFG networkSettings = networkConfig.NetworkSettings;
			NET_DVR_NTPPARA ntpSettings = networkConfig.NtpSettings;
			NET_DVR_NFSCFG nfsSettings = networkConfig.NfsSettings;
			INET_DVR_EMAILCFG emailSettings = networkConfig.EmailSettings;
			INET_DVR_DDNSPARA ddnsSettings = networkConfig.DdnsSettings;

			// NTP settings
			SetConfigurationForNetworkNtp(ntpSettings);

			// DNS settings
			SetConfigurationForDdns_V30((NET_DVR_DDNSPARA_V30)ddnsSettings);

			// Email settings
			SetConfigurationForNetworkEmail_V30((NET_DVR_EMAILCFG_V30)emailSettings);

			// NFS settings
			SetConfigurationForNetworkNfs(nfsSettings);

			// The base network struct is sent last, after NTP, DDNS, email and NFS.
			SetConfigurationForNetwork_V30((NET_DVR_NETCFG_V30)networkSettings);
		}

		#endregion

		#region Syetem

		protected virtual void SetConfigurationForDevice(INET_DVR_DEVICECFG deviceConfig)
		{
			DeviceConfig netDvrDevicecfg = (DeviceConfig)deviceConfig;
			int cfgStructSize = Marshal.SizeOf(typeof(DeviceConfig));
			IntPtr cfgPtr = IntPtr.Zero;

			try
			{
				// allocate memory for structure
				cfgPtr = Marshal.AllocHGlobal(cfgStructSize);

				// false is passed because the memory is freshly allocated and holds no earlier
				// struct to release.
				Marshal.StructureToPtr(netDvrDevicecfg, cfgPtr, false);

				// Device-wide settings use channel 0, and so do the network calls below.
				if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, (uint)DvrCommand.NET_DVR_SET_DEVICECFG, 0, cfgPtr, (uint)cfgStructSize))
				{
					throw new Exception("SDK call failed - Couldn't set device configuration - " + GetErrorMessage());
				}
			}
			finally
			{
				Marshal.FreeHGlobal(cfgPtr);
			}
		}

		#endregion


		#region C++ wrapped Method Calls

		public virtual void SetConfigurationForTimelapse(NET_DVR_COMPRESSIONCFG_TIMELAPSE compressionConfig, int channelIndex)
		{
			IntPtr structPtr = IntPtr.Zero;
			try
			{
				int structSize = Marshal.SizeOf(typeof(NET_DVR_COMPRESSIONCFG_TIMELAPSE));
				structPtr = Marshal.AllocHGlobal(structSize);
				Marshal.StructureToPtr(compressionConfig, structPtr, false);

				if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, (uint)DvrCommand.NET_DVR_SET_COMPRESSCFG_TIMELAPSE, channelIndex, structPtr, (uint)structSize))
				{
					throw new Exception("Cannot set tvr40 timelapse config. Error code is: " + GetErrorMessage());
				}

			}
			finally
			{
				Marshal.FreeHGlobal(structPtr);
			}
		}

		// Channel number is 1 based. 
		public virtual bool SetConfigurationForCompression_V30(INET_DVR_COMPRESSIONCFG compressionConfig, int channelIndex)
		{
			// Channel number is 1-based. Returns false only for the tolerated failure described
			// below. Any other failure throws.
			String error = string.Empty;
			IntPtr structPtr = IntPtr.Zero;
			try
			{
				int structSize = Marshal.SizeOf(typeof(NET_DVR_COMPRESSIONCFG_V30));
				structPtr = Marshal.AllocHGlobal(structSize);
				Marshal.StructureToPtr(compressionConfig, structPtr, false);

				if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, (uint)DvrCommand.NET_DVR_SET_COMPRESSCFG_V30, channelIndex, structPtr, (uint)structSize))
				{
					error = GetErrorMessage();
					throw new Exception(string.Format("SDK call failed - Can't set compression configuration: {0}", error));
				}
			}
			catch (Exception ex)
			{
				// This catch also receives the exception thrown in the try. A DvrOperationFailed
				// error on channel 32 or higher is logged and turned into false. Every other
				// failure is rethrown wrapped.
				error = GetErrorMessage();
				// this error is acceptable, since 32 analog cameras limitation
				if (error == ErrorCodeHikSdk.DvrOperationFailed.ToString() && channelIndex > 31)
				{
					this.FireLogWarning(ex.Message);
					return false;
				}
				// this error is not acceptable
				else
				{
					throw new Exception(ex.Message, ex);
				}
			}
			finally
			{
				Marshal.FreeHGlobal(structPtr);
			}
			return true;
		}

		public virtual void SetConfigurationForCompression(INET_DVR_COMPRESSIONCFG compressionConfig, int channelIndex)
		{
			IntPtr structPtr = IntPtr.Zero;
			try
			{
				int structSize = Marshal.SizeOf(typeof(NET_DVR_COMPRESSIONCFG_EX));
				structPtr = Marshal.AllocHGlobal(structSize);
				Marshal.StructureToPtr(compressionConfig, structPtr, false);

				if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, (uint)DvrCommand.NET_DVR_SET_COMPRESSCFG_EX, channelIndex, structPtr, (uint)structSize))
				{
					throw new Exception("Cannot set compression configuration. Error code is: " + GetErrorMessage());
				}

			}
			finally
			{
				Marshal.FreeHGlobal(structPtr);
			}
		}

		public virtual bool SetConfigurationForCompression_Para(INET_DVR_COMPRESSIONCFG compressionConfig, int channelIndex)
		{
			String error = string.Empty;
			IntPtr structPtr = IntPtr.Zero;
			try
			{
				int structSize = Marshal.SizeOf(typeof(NET_DVR_COMPRESSION_PARA));
				structPtr = Marshal.AllocHGlobal(structSize);
				Marshal.StructureToPtr(compressionConfig, structPtr, false);

				if (!HikvisionInterop.NET_DVR_SetCompressionPara(_userId, channelIndex, structPtr))
				{
					error = GetErrorMessage();
					string cameraOrIpChannel = String.Empty;
					// Channels above 32 are named as IP cameras, so channel 33 shows as "IP Camera
					// 1" and channel 5 as "Camera 5".
					if (channelIndex > 32)
					{
						cameraOrIpChannel = string.Format("IP Camera {0}", channelIndex - 32);
					}
					else
					{
						cameraOrIpChannel = string.Format("Camera {0}", channelIndex);
					}
					FireLogWarning(string.Format("Set Compression Configuration: Device rejected the parameter settings of {0}. Ignore the change!", cameraOrIpChannel));
				}

				// A rejection is logged and the change dropped. The result is true either way.
				return true;
			}
			finally
			{
				Marshal.FreeHGlobal(structPtr);
			}
		}

		public virtual void SetConfigurationForRecord_V30(INET_DVR_RECORD recordConfig, int channelIndex)
		{
			IntPtr structPtr = IntPtr.Zero;

			try
			{
				int structSize = Marshal.SizeOf(typeof(NET_DVR_RECORD_V30));
				structPtr = Marshal.AllocHGlobal(structSize);
				Marshal.StructureToPtr(recordConfig, structPtr, false);

				if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, (uint)DvrCommand.NET_DVR_SET_RECORDCFG_V30, channelIndex, structPtr, (uint)structSize))
				{
					string error = GetErrorMessage();
					string cameraOrIpChannel = String.Empty;
					// Record failures are only logged with the channel name. The camera write then
					// goes on to compression.
					if (channelIndex > 32)
					{
						cameraOrIpChannel = string.Format("IP Camera {0}", channelIndex - 32);
					}
					else
					{
						cameraOrIpChannel = string.Format("Camera {0}", channelIndex);
					}

					FireLogWarning(string.Format("Set Record Configuration: {0} parameters failed. {1}", cameraOrIpChannel, error));
				}
			}
			finally
			{
				Marshal.FreeHGlobal(structPtr);
			}
		}

		public virtual void SetConfigurationForRecord(INET_DVR_RECORD recordConfig, int channelIndex)
		{
			IntPtr structPtr = IntPtr.Zero;
			try
			{
				int structSize = Marshal.SizeOf(typeof(NET_DVR_RECORD));
				structPtr = Marshal.AllocHGlobal(structSize);
				Marshal.StructureToPtr(recordConfig, structPtr, false);

				if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, (uint)DvrCommand.NET_DVR_SET_RECORDCFG, channelIndex, structPtr, (uint)structSize))
				{
					throw new Exception("Cannot set dvr record configuration. Error code is: " + GetErrorMessage());
				}

			}
			finally
			{
				Marshal.FreeHGlobal(structPtr);
			}
		}

		public virtual void SetTextOverlay_V30(List<CameraTextOverlay> overLayStrings, int channelIndex)
		{
			int structSize = Marshal.SizeOf(typeof(NET_DVR_SHOWSTRING_V30));
			IntPtr structPtr = IntPtr.Zero;
			try
			{
				//Text Overlay
				NET_DVR_SHOWSTRING_V30 textOverlayInternal = new NET_DVR_SHOWSTRING_V30();
				// The struct carries its own byte size, which the SDK expects in this field.
				textOverlayInternal.size = (uint)structSize;
				textOverlayInternal.stringInfos = new NET_DVR_SHOWSTRINGINFO[HikvisionInterop.ShowStringCountV30];
				for (int i = 0; i < overLayStrings.Count; i++)
				{
					var oString = overLayStrings[i];
					// Show, X and Y must all have values, or .Value throws
					// InvalidOperationException. overLayStrings may not hold more than
					// ShowStringCountV30 entries.
					textOverlayInternal.stringInfos[i].ShowString = (ushort)(oString.Show.Value == true ? 1 : 0);
					textOverlayInternal.stringInfos[i].ShowStringTopLeftX = (ushort)oString.X.Value;
					textOverlayInternal.stringInfos[i].ShowStringTopLeftY = (ushort)oString.Y.Value;
					string strText = oString.Text ?? "";
					textOverlayInternal.stringInfos[i].StringSize = (ushort)strText.Length;
					// Each text slot is exactly 44 bytes. ASCII text longer than 44 characters
					// makes GetBytes throw ArgumentException.
					textOverlayInternal.stringInfos[i].Text = new byte[44];
					Encoding.ASCII.GetBytes(strText, 0, strText.Length, textOverlayInternal.stringInfos[i].Text, 0);
				}

				// Unused slots get zeroed 44-byte buffers, so they go out as empty, hidden
				// strings.
				for (int i = overLayStrings.Count; i < HikvisionInterop.ShowStringCountV30; i++)
				{
					string strText = "";
					textOverlayInternal.stringInfos[i].Text = new byte[44];
					Encoding.ASCII.GetBytes(strText, 0, strText.Length, textOverlayInternal.stringInfos[i].Text, 0);
				}

				structPtr = Marshal.AllocHGlobal(structSize);
				Marshal.StructureToPtr(textOverlayInternal, structPtr, false);

				if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, (uint)DvrCommand.NET_DVR_SET_SHOWSTRING_V30, channelIndex, structPtr, (uint)structSize))
				{
					string error = GetErrorMessage();
					string cameraOrIpChannel = String.Empty;
					if (channelIndex > 32)
					{
						cameraOrIpChannel = string.Format("IP Camera {0}", channelIndex - 32);
					}
					else
					{
						cameraOrIpChannel = string.Format("Camera {0}", channelIndex);
					}

					// A failed write shows a warning box and does not throw, unlike
					// SetTextOverlay.
					MessageBox.Show(string.Format("Set Text Overlay: {0} parameters failed. {1}", cameraOrIpChannel, error), "Warning");
				}
			}
			finally
			{
				Marshal.FreeHGlobal(structPtr);
			}
		}

		public virtual void SetTextOverlay(List<CameraTextOverlay> overLayStrings, int channelIndex)
		{
			int structSize = Marshal.SizeOf(typeof(NET_DVR_SHOWSTRING));
			IntPtr structPtr = IntPtr.Zero;
			try
			{
				NET_DVR_SHOWSTRING textoverlay = new NET_DVR_SHOWSTRING();
				textoverlay.size = (uint)structSize;

				textoverlay.stringInfos = new NET_DVR_SHOWSTRINGINFO[HikvisionInterop.ShowStringCount];

				for (int i = 0; i < overLayStrings.Count; i++)
				{
					var oString = overLayStrings[i];
					textoverlay.stringInfos[i].ShowString = (ushort)(oString.Show.Value == true ? 1 : 0);
					textoverlay.stringInfos[i].ShowStringTopLeftX = (ushort)oString.X.Value;
					textoverlay.stringInfos[i].ShowStringTopLeftY = (ushort)oString.Y.Value;
					string strText = oString.Text ?? "";
					textoverlay.stringInfos[i].StringSize = (ushort)strText.Length;
					textoverlay.stringInfos[i].Text = new byte[44];
					Encoding.ASCII.GetBytes(strText, 0, strText.Length, textoverlay.stringInfos[i].Text, 0);
				}

				structPtr = Marshal.AllocHGlobal(structSize);
				Marshal.StructureToPtr(textoverlay, structPtr, false);

				if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, (uint)DvrCommand.NET_DVR_SET_SHOWSTRING, channelIndex, structPtr, (uint)structSize))
				{
					throw new Exception("Cannot set Text Overlay Configuration: " + GetErrorMessage());
				}
			}
			finally
			{
				Marshal.FreeHGlobal(structPtr);
			}
		}

		public virtual void SetConfigurationForPicture(INET_DVR_PICCFG pictureConfig, int channelIndex, uint setcommand)
		{
			IntPtr structPtr = IntPtr.Zero;
			try
			{
				// The size comes from the runtime struct, so setcommand must match the struct type
				// that is passed in. Failures are only logged.
				int structSize = Marshal.SizeOf(pictureConfig);
				structPtr = Marshal.AllocHGlobal(structSize);
				Marshal.StructureToPtr(pictureConfig, structPtr, false);

				if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, setcommand, channelIndex, structPtr, (uint)structSize))
				{
					FireLogWarning("Cannot set picture configuration: " + GetErrorMessage());
				}
			}
			finally
			{
				Marshal.FreeHGlobal(structPtr);
			}
		}

		public virtual void SetConfigForVideoInputEffect(NET_DVR_VIDEO_INPUT_EFFECT config, int channelIndex)
		{
			// Video Input Effect
			IntPtr structPtr = IntPtr.Zero;

			try
			{
				int structSize = Marshal.SizeOf(config);
				structPtr = Marshal.AllocHGlobal(structSize);
				Marshal.StructureToPtr(config, structPtr, false);

				if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, (uint)CommandConstants.NET_DVR_SET_VIDEOEFFECT, channelIndex, structPtr, (uint)structSize))
				{
					FireLogWarning("Cannot set NET_DVR_VIDEO_INPUT_EFFECT configuration: " + GetErrorMessage());
				}
			}
			finally
			{
				Marshal.FreeHGlobal(structPtr);
			}
		}

		public virtual void SetConfigurationForPtz_V30(INET_DVR_DECODERCFG ptzConfig, int channelIndex)
		{
			IntPtr structPtr = IntPtr.Zero;
			try
			{
				int structSize = Marshal.SizeOf(typeof(NET_DVR_DECODERCFG_V30));
				structPtr = Marshal.AllocHGlobal(structSize);
				Marshal.StructureToPtr(ptzConfig, structPtr, false);

				if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, (uint)DvrCommand.NET_DVR_SET_DECODERCFG_V30, channelIndex, structPtr, (uint)structSize))
				{
					throw new Exception(string.Format("Cannot set ptz configuration. DVR Error message: {0}", GetErrorMessage()));
				}
			}
			finally
			{
				Marshal.FreeHGlobal(structPtr);
			}
		}

		public virtual void SetConfigurationForPtz(INET_DVR_DECODERCFG ptzConfig, int channelIndex)
		{
			IntPtr structPtr = IntPtr.Zero;
			try
			{
				int structSize = Marshal.SizeOf(typeof(NET_DVR_DECODERCFG));
				structPtr = Marshal.AllocHGlobal(structSize);
				Marshal.StructureToPtr(ptzConfig, structPtr, false);

				if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, (uint)DvrCommand.NET_DVR_SET_DECODERCFG, channelIndex, structPtr, (uint)structSize))
				{
					throw new Exception(string.Format("Cannot set ptz configuration. DVR Error message: {0}", GetErrorMessage()));
				}
			}
			finally
			{
				Marshal.FreeHGlobal(structPtr);
			}
		}

		public virtual void SetConfigurationForNetwork_V30(INET_DVR_NETCFG networkConfig)
		{
			int structSize = Marshal.SizeOf(typeof(NET_DVR_NETCFG_V30));
			IntPtr structPtr = IntPtr.Zero;
			try
			{
				structPtr = Marshal.AllocHGlobal(structSize);
				Marshal.StructureToPtr(networkConfig, structPtr, false);

				if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, (uint)DvrCommand.NET_DVR_SET_NETCFG_V30, 0, structPtr, (uint)structSize))
				{
					throw new Exception("Cannot set network configuration: " + GetErrorMessage());
				}
			}
			finally
			{
				Marshal.FreeHGlobal(structPtr);
			}
		}

		public virtual void SetConfigurationForNetwork(INET_DVR_NETCFG networkConfig)
		{
			int structSize = Marshal.SizeOf(typeof(NET_DVR_NETCFG));
			IntPtr structPtr = IntPtr.Zero;
			try
			{
				structPtr = Marshal.AllocHGlobal(structSize);
				Marshal.StructureToPtr(networkConfig, structPtr, false);

				if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, (uint)DvrCommand.NET_DVR_SET_NETCFG, 0, structPtr, (uint)structSize))
				{
					throw new Exception("Cannot set network configuration: " + GetErrorMessage());
				}
			}
			finally
			{
				Marshal.FreeHGlobal(structPtr);
			}
		}

		public virtual void SetConfigurationForNetworkNfs(NET_DVR_NFSCFG nfsConfig)
		{
			int structSize = Marshal.SizeOf(typeof(NET_DVR_NFSCFG));
			IntPtr structPtr = IntPtr.Zero;
			try
			{
				structPtr = Marshal.AllocHGlobal(structSize);
				Marshal.StructureToPtr(nfsConfig, structPtr, false);

				if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, (uint)DvrCommand.NET_DVR_SET_NFSCFG, 0, structPtr, (uint)structSize))
				{
					throw new Exception("Cannot set NFS configuration: " + GetErrorMessage());
				}
			}
			finally
			{
				Marshal.FreeHGlobal(structPtr);
			}
		}

		public virtual void SetConfigurationForNetworkAdvanced(NET_DVR_NETAPPCFG networkAdvConfig)
		{
			int structSize = Marshal.SizeOf(typeof(NET_DVR_NETAPPCFG));
			IntPtr structPtr = IntPtr.Zero;
			try
			{
				structPtr = Marshal.AllocHGlobal(structSize);
				Marshal.StructureToPtr(networkAdvConfig, structPtr, false);

				if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, (uint)DvrCommand.NET_DVR_SET_NETAPPCFG, 0, structPtr, (uint)structSize))
				{
					throw new Exception("Cannot set network configuration: " + GetErrorMessage());
				}
			}
			finally
			{
				Marshal.FreeHGlobal(structPtr);
			}
		}

		public virtual void SetConfigurationForDdns(INET_DVR_DDNSPARA networkDdnsExConfig)
		{
			int structSize = Marshal.SizeOf(typeof(NET_DVR_DDNSPARA_EX));
			IntPtr structPtr = IntPtr.Zero;

			try
			{
				structPtr = Marshal.AllocHGlobal(structSize);
				Marshal.StructureToPtr(networkDdnsExConfig, structPtr, false);

				if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, (uint)DvrCommand.NET_DVR_SET_DDNSCFG_EX, 0, structPtr, (uint)structSize))
				{
					throw new Exception("Cannot set Extended DDNS configuration: " + GetErrorMessage());
				}
			}
			finally
			{
				Marshal.FreeHGlobal(structPtr);
			}
		}

		#endregion

	}
}
