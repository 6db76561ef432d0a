/*
 * Drives a Hikvision network video encoder through the vendor SDK interop layer. The constructor
 * fixes channel and alarm counts and publishes a capability set on the device. ConnectSync then
 * logs in, reads the device configuration to fill firmware, serial number, model and channel
 * count, builds the camera list, names each channel, and only then marks the driver connected. The
 * login handle _userId that ConnectSync stores is what RebootDevice passes to the SDK, so a reboot
 * depends on an earlier successful connect. The two credential tests log in with their own local
 * handle and log out at once, so the stored session is left alone.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using EvsaNia;
using EvsaNia.Vendors.Hikvision;

namespace EvsaNia.Vendors.Hikvision
{
	public class HikvisionEncoderDriver : HikvisionDriver
	{
		#region Constants
		public const int MaxExportSpeed = 48000;
		public const DeviceType Type = DeviceType.EncoderHikvision;
		#endregion

		#region Construction
		/// <summary>
		/// The counts are set before SetSupportedFeatures runs. The value 16 for _defaultCameras is
		/// only a starting value; ConnectSync replaces it with the channel count the device
		/// reports.
		/// </summary>
		public HikvisionEncoderDriver(Device device) : base(device)
		{
			_maxChannels = 16;
			_defaultCameras = 16;
			_maxOutputAlarms = 1;
			_maxInputAlarms = 4;
			SetSupportedFeatures();
		}

		private void SetSupportedFeatures()
		{
			// The capabilities object is attached to the device before it is filled, so the device
			// sees every value set below through the same instance.
			_deviceCapabilities = new DeviceCapabilities();
			_device.Capabilities = _deviceCapabilities;

			_deviceCapabilities.DefaultPort = 8000;
			_deviceCapabilities.StreamingProtocols = new VideoStreamingProtocol[] { VideoStreamingProtocol.Tcp, VideoStreamingProtocol.Udp };

			_deviceCapabilities.AudioInputs = 1;
			_deviceCapabilities.MaxCommandControlConnections = 128;
			_deviceCapabilities.MaxLiveConnectionsPerDevice = 24;
			_deviceCapabilities.MaxPlaybackConnectionsPerDevice = 24;
			_deviceCapabilities.MaxVideoConnectionsPerCamera = 6;
			_deviceCapabilities.MaxVideoConnectionsPerDevice = 24;
			_deviceCapabilities.MaxUserNameLength = 20;
			_deviceCapabilities.MaxPasswordLength = 20;
			_deviceCapabilities.Live = true;
			_deviceCapabilities.LivePause = true;
			_deviceCapabilities.LiveStop = true;
			_deviceCapabilities.LiveLocalRecording = true;
			_deviceCapabilities.PtzDigitalLiveSupported = true;
			_deviceCapabilities.ConfigurationGet = true;
			_deviceCapabilities.ConfigurationSet = true;
			_deviceCapabilities.ConfigurationFileDownload = true;
			_deviceCapabilities.ConfigurationFileUpload = true;
			_deviceCapabilities.ConfigurationFileExtension = new string[] { "cfg" };
			_deviceCapabilities.FirmwareUpgrade = true;
			_deviceCapabilities.FirmwareFileExtension = new string[] { "dav" };
			_deviceCapabilities.Reboot = true;
			_deviceCapabilities.IsEncoder = true;
			_deviceCapabilities.SupportsDecoder = true;
		}
		#endregion

		#region Administrative 		
		public override void RebootDevice()
		{
			// The SDK returns false on failure. Throwing here means the log entry and the Reboot
			// completion event are raised only after the SDK accepts the command.
			if (!HikvisionInterop.NET_DVR_RebootDVR(_userId))
			{
				throw new Exception("SDK call failed");
			}
			FireLogInfo("Rebooting Encoder");
			FireCommandCompleted(this, Command.Reboot);
		}
		#endregion

		#region Connect / disconnect
		public override void ConnectSync()
		{
			Device device = Device;
			IntPtr ptrDeviceInfo = IntPtr.Zero;
			try
			{
				// Listeners can veto the connection. Returning here still runs the finally block,
				// where freeing IntPtr.Zero does nothing.
				CancelEventArgs oArgs = new CancelEventArgs();
				FireDeviceConnecting(device, ConnectionType.CommandAndControl, oArgs);
				if (oArgs.Cancel)
					return;

				DeviceInfo deviceInfo = new DeviceInfo();
				// This unmanaged buffer, sized for DeviceInfo, receives the SDK's login output. It
				// must stay allocated until the finally block.
				ptrDeviceInfo = Marshal.AllocHGlobal(Marshal.SizeOf(deviceInfo));
				Marshal.StructureToPtr(deviceInfo, ptrDeviceInfo, false);

				string sAddress = string.Empty;
				int iPort = 0;

				if (Device.AddressType == AddressType.Ddns)
				{
					try
					{
						// A DDNS lookup failure is only logged. The login still goes ahead with
						// whatever address is then resolved. The login call uses Device.Port
						// rather than the resolved iPort.
						ResolveDdnsConnection(Device.Address, Device.Port, Device.UserName, Device.Password,
							out sAddress, out iPort);

					}
					catch (Exception ex)
					{
						FireLogWarning(ex.Message);
					}
					sAddress = DeviceDriver.ResolveDeviceAddress(sAddress);
				}
				else
				{
					sAddress = Device.Address;
				}
				// A negative handle means the login failed.
				_userId = HikvisionInterop.NET_DVR_Login(sAddress, Device.Port, Device.UserName, Device.Password, ptrDeviceInfo);

				if (_userId < 0)
				{
					throw new Exception(string.Format(CoordinatorText.GetText(TextId.HikvisionCommonCouldNotConnectToDevice), Device.Title));
				}

				// If no configuration comes back, serial number and model stay unchanged and the
				// camera count keeps its constructor value of 16.
				DeviceConfig deviceConfig = GetConfigurationForDevice();
				if (deviceConfig != null)
				{
					Device.FirmwareVersion = GetFirmwareVersion(deviceConfig);
					Device.SerialNumber = deviceConfig.SerialNumber;			
					if (Device is Encoder)
					{
						Device.Model = GetModelEncoder(Device.SerialNumber);
					}
					else
					{
						Device.Model = DeviceTypeConverter.GetDisplayText(Device.Type);
					}
					
					_defaultCameras = deviceConfig.ChannelCount;

					ValidateSerialNumber();
				}

				bool bVStream = false;
				// V-Stream adds one camera slot after the physical channels. For example, 8
				// reported channels give 9 cameras, and index 8 becomes the V-Stream.
				if (_deviceCapabilities.VStream)
				{
					// V-Stream
					_defaultCameras++;
				}
				AddDefaultCameras(_defaultCameras);
				AddDefaultCameraData();


				// LOOP THROUGH CAMERAS			
				Device.CamerasFoundInDevice = _defaultCameras;
				for (int i = 0; i < _defaultCameras; i++)
				{					
					// This stops early if AddDefaultCameras created fewer cameras than the count.
					if (i >= Device.Cameras.Count)
						break;

					if (_deviceCapabilities.VStream && i == (_defaultCameras - 1) )
					{
						// The zero-channel configuration's Enabled flag decides whether the
						// V-Stream camera is shown.
						bVStream = Convert.ToBoolean((GetZeroChannelConfig()).Enabled);
						Device.Cameras[i].Title = "V-Stream";
						Device.Cameras[i].IsVirtualStream = true;
						Device.Cameras[i].Capabilities.SupportsConfiguration = false;
						Device.Cameras[i].Capabilities.SupportsPtz = false;
						Device.Cameras[i].Capabilities.PlaybackStreams = 0;
						Device.Cameras[i].IsVisible = bVStream;
					}
					else
					{
						// SDK channel numbers start at 1, so camera index 0 reads channel 1.
						INET_DVR_PICCFG pictureConfig = GetConfigurationForPicture_V30(i + 1);
						Device.Cameras[i].Title = pictureConfig.ChannelName;
					}
				}
				_isConnected = true;
				FireDeviceConnected(device, ConnectionType.CommandAndControl);
			}
			catch (Exception ex)
			{
				// Any failure ends up here. _isConnected stays unset, no connected event fires,
				// and the reported exception carries only the address, not the original cause.
				FireException(new Exception(string.Format("Failed to connect encoder {0}", Device.Address)));
			}
			finally
			{
				Marshal.FreeHGlobal(ptrDeviceInfo);
			}
		}


		public override bool TestCredentialsSync()
		{
			// Reachability is checked first, so an unreachable device fails without a login
			// attempt.
			if (!TestConnectionSync())
			{
				return false;
			}

			int m_lUserID = -1;
			string loginErrorMessage = string.Empty;
			IntPtr ptrDeviceInfo = IntPtr.Zero;
			try
			{
				// login

				DeviceInfo deviceInfo = new DeviceInfo();
				ptrDeviceInfo = Marshal.AllocHGlobal(Marshal.SizeOf(deviceInfo));
				Marshal.StructureToPtr(deviceInfo, ptrDeviceInfo, false);

				string sAddress = string.Empty;
				int iPort = 0;

				if (Device.AddressType == AddressType.Ddns)
				{
					// DDNS is resolved against port 80 here. Any exception from the lookup falls
					// to the empty catch, and the method returns false.
					ResolveDdnsConnection(Device.Address, 80, Device.UserName, Device.Password,
											  out sAddress, out iPort);
					sAddress = DeviceDriver.ResolveDeviceAddress(sAddress);
				}
				else
				{
					sAddress = Device.Address;
				}
				if (Device.UseSecurePort)
				{
					// On the secure port the V31 login is used, with a flag value of 1.
					m_lUserID = HikvisionInterop.NET_DVR_Login_V31(sAddress, Device.Port, Device.UserName, Device.Password, 1, ptrDeviceInfo);
				}
				else
				{
					m_lUserID = HikvisionInterop.NET_DVR_Login(sAddress, Device.Port, Device.UserName, Device.Password, ptrDeviceInfo);
				}

				if (m_lUserID >= 0)
				{
					// The test session is closed at once, so a credential check never holds a
					// connection open.
					HikvisionInterop.NET_DVR_Logout(m_lUserID);
					return true;
				}
			}
			catch (Exception ex)
			{
			}
			finally
			{
				Marshal.FreeHGlobal(ptrDeviceInfo);
			}
			return false;
		}

		public override bool TestCredentialsSync(out string errormsg)
		{
			if (!TestConnectionSync())
			{
				// An unreachable device reports the driver's current error message instead of an
				// SDK code.
				errormsg = GetErrorMessage();
				return false;
			}

			int m_lUserID = -1;
			string loginErrorMessage = string.Empty;
			IntPtr ptrDeviceInfo = IntPtr.Zero;
			try
			{
				// login

				DeviceInfo deviceInfo = new DeviceInfo();
				ptrDeviceInfo = Marshal.AllocHGlobal(Marshal.SizeOf(deviceInfo));
				Marshal.StructureToPtr(deviceInfo, ptrDeviceInfo, false);

				string sAddress = string.Empty;
				int iPort = 0;

				if (Device.AddressType == AddressType.Ddns)
				{
					ResolveDdnsConnection(Device.Address, 80, Device.UserName, Device.Password,
											  out sAddress, out iPort);
					sAddress = DeviceDriver.ResolveDeviceAddress(sAddress);
				}
				else
				{
					sAddress = Device.Address;
				}
				if (Device.UseSecurePort)
				{
					m_lUserID = HikvisionInterop.NET_DVR_Login_V31(sAddress, Device.Port, Device.UserName, Device.Password, 1, ptrDeviceInfo);
				}
				else
				{
					m_lUserID = HikvisionInterop.NET_DVR_Login(sAddress, Device.Port, Device.UserName, Device.Password, ptrDeviceInfo);
				}

				if (m_lUserID >= 0)
				{
					HikvisionInterop.NET_DVR_Logout(m_lUserID);

					// hard set an ok message
					var enumAsString = ErrorCodeHikSdk.NoError.ToString();
					errormsg = enumAsString;
					return true;
				}

				// After a failed login, the SDK error code is mapped: bad credentials and a locked
				// user get localized texts, and any other code is reported by its enum name.
				ErrorCodeHikSdk errorCodeHikSdk = GetErrorCode();
				switch (errorCodeHikSdk)
				{
					case ErrorCodeHikSdk.Credentials:
						errormsg = CoordinatorText.GetText(TextId.CommonErrorMessageInvalidCredentials);
						break;
					case ErrorCodeHikSdk.UserLocked:
						errormsg = CoordinatorText.GetText(TextId.CommonErrorMessageUserLocked);
						break;
					default:
						var enumAsString = errorCodeHikSdk.ToString();
						errormsg = enumAsString;
						break;
				}
				return false;
			}
			catch (Exception ex)
			{
			}
			finally
			{
				Marshal.FreeHGlobal(ptrDeviceInfo);
			}
			// This is reached only when an exception was thrown. It reports invalid credentials
			// whatever the actual cause was.
			errormsg = CoordinatorText.GetText(TextId.CommonErrorMessageInvalidCredentials);
			return false;
		}

		#endregion
	}
}
