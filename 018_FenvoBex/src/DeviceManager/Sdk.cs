using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;

namespace DeviceManager
{
	public class Sdk
	{
		private const string SADP_DLL_LOCATION = "Sadp.dll";

		#region constants

		public const int VCA_MAX_POLYGON_POINT_NUM = 10;
		public const int DESC_LEN = 16;
		public const int DESC_LEN_32 = 2 * DESC_LEN;
		public const int MAX_NAMELEN = 16;
		public const int NAME_LEN = MAX_NAMELEN * 2;
		public const int PASSWORD_LEN = MAX_NAMELEN;
		public const int PHONENUMBER_LEN = 32;
		public const int MAX_RIGHT = 32;
		public const int MAX_PRESET = 128;
		public const int MAX_TIMESEGMENT = 4;
		public const int MAX_TIMESEGMENT_V30 = 8;
		public const int MAX_DAYS = 7;
		/// <summary>
		/// Seven weekdays plus one holiday entry, so schedule arrays hold 8 days.
		/// </summary>
		public const int MAX_DAYS_WITHHOLIDAY = MAX_DAYS + 1;
		public const int PTZ_PROTOCOL_NUM = 200;
		public const int MAX_PRESET_V30 = 256;
		public const int MAX_ANALOG_ALARMOUT = 32;
		public const int MAX_ALARMOUT = 4;
		public const int MAX_IP_ALARMOUT = 64;
		/// <summary>
		/// 32 analog plus 64 IP outputs gives 96.
		/// </summary>
		public const int MAX_ALARMOUT_V30 = (MAX_ANALOG_ALARMOUT + MAX_IP_ALARMOUT);//96
		public const int MAX_IP_ALARMOUT_V40 = 4096;
		public const int MAX_ALARMOUT_V40 = (MAX_IP_ALARMOUT_V40 + MAX_ANALOG_ALARMOUT);
		public const int MAX_ANALOG_ALARMIN = 32;
		public const int MAX_ALARMIN = 16;
		public const int MAX_IP_ALARMIN = 128;
		/// <summary>
		/// 128 IP plus 32 analog inputs gives 160.
		/// </summary>
		public const int MAX_ALARMIN_V30 = (MAX_IP_ALARMIN + MAX_ANALOG_ALARMIN);//160
		public const int MAX_IP_ALARMIN_V40 = 4096;
		public const int MAX_ALARMIN_V40 = (MAX_IP_ALARMIN_V40 + MAX_ANALOG_ALARMIN);
		public const int MAX_EXCEPTIONNUM = 16;
		public const int MAX_EXCEPTIONNUM_V30 = 32;
		public const int MAX_ANALOG_CHANNUM = 32;
		public const int MAX_IP_DEVICE = 32;
		public const int MAX_IP_CHANNEL = 32;
		public const int MAX_CHANNUM = 16;
		/// <summary>
		/// 32 analog plus 32 IP channels gives 64.
		/// </summary>
		public const int MAX_CHANNUM_V30 = (MAX_ANALOG_CHANNUM + MAX_IP_CHANNEL);//64
		public const int MAX_CHANNUM_V40 = 512;
		public const int MAX_IP_DEVICE_V40 = 64;
		public const int MAX_MACADDR_LEN = 6;
		public const int MAX_ETHERNET = 2;
		public const int MAX_DOMAIN_NAME = 64;
		public const int MAX_EMAIL_PWD_LEN = 32;
		public const int MAX_EMAIL_ADDR_LEN = 48;
		public const int MAX_DDNS_NUMS = 10;
		public const int MAX_NFS_DISK = 8;
		public const int MAX_PATHNAME_LEN = 128;
		public const int MAX_NETWORK_CARD = 4;
		public const int MAX_BOND_NUM = 2;
		public const int LOG_INFO_LEN = 11840;
		public const int MAX_AUDIO_V30 = 2;
		public const int MAX_LINK = 6;
		public const int MAX_LINK_V30 = 128;
		public const int MAX_DISKNUM_V30 = 33;//33
		public const int MAX_DISKNUM = 16;
		public const int MAX_DISKNUM_V10 = 8;      //max disk number by DVR version 1.0 
		public const int MAX_HD_GROUP = 16;        // max HD group number
		public const int MAX_PIC_EVENT_NUM = 32;
		public const int MAX_ALARMIN_CAPTURE = 16;
		public const int MAX_SDCARD_NUM = 16;
		public const int IPC_PROTOCOL_NUM = 50;
		public const int MAX_VIDEOOUT = 2;
		public const int MAX_HOLIDAY_NUM = 32;
		public const int IPC_MAX_PORT_NUM = 32;
		public const int IPCSOFTWARE_VERSION_LEN = 48;
		public const int MAX_SADP_NUM = 256;      /* max num of sadp device can storage*/
		public const int MAX_IPCAM_MODEL_LEN = 48;        /* the max len of device model name */
		public const int SEARCH_EVENT_INFO_LEN = 300;
		public const int MAX_RULE_NUM = 8;
		public const int MAX_TARGET_NUM = 30;
		public const int MAX_SHELTERNUM = 4;
		public const int MAX_FACE_PIC_NUM = 30;
		public const int MAX_MULTI_AREA_NUM = 24;
		public const int MAX_TIMESEGMENT_2 = 2; /* number of day segments */

		public const int TVR10 = 6;
		public const int TVR40 = 22;
		public const int TVR60 = 90;
		public const int GARNOFEN20 = 95;

		public const int MAX_DEVICE_NUM = 50;
		public const int MAX_PLAY_NUM = 512;

		public const int ERROR_PLAYBACK = 1;
		public const int ERROR_ALLOC_SOURCE = 2;
		public const int ERROR_FRAME_ANALYZE = 3;
		public const int ERROR_INPUT_PARA = 4;
		public const int ERROR_NET_CONNECT_FAIL = 11;
		public const int ERROR_USER_OR_PASSWORD = 12;
		public const int ERROR_ALREADY_CONNECTED = 13;
		public const int ERROR_INVALID_INPUT = 14;
		public const int ERROR_NOT_INIT = 15;
		public const int ERROR_OVER_MAX_CONNECT = 16;
		/// <summary>
		/// current device ID number is wrong
		/// </summary>
		public const int ERROR_INVALID_ID = 17;
		public const int ERROR_NOT_CONNECT = 18;

		public const int BUF_VIDEO_SRC = 1;
		public const int BUF_VIDEO_RENDER = 3;
		public const int VIDEO_I_FRAME = 1;

		public const int IPCM_FACTORY_SELFDEF = 0x80;

		private const string TRUVNETSDK_DLL_LOCATION = "TruVNetSDK.dll";
		#endregion

		#region Local Device Manager Interfaces

		[DllImport(SADP_DLL_LOCATION)]
		public static extern int SADP_GetSadpVersion();

		[DllImport(SADP_DLL_LOCATION)]
		public static extern bool SADP_Start_V30(
			PDEVICE_FIND_CALLBACK DeviceInfoCallback,
			int InstallNpf,
			IntPtr UserData);

		[DllImport(SADP_DLL_LOCATION)]
		public static extern bool SADP_SendInquiry();

		[DllImport(SADP_DLL_LOCATION)]
		public static extern bool SADP_Stop();

		[DllImport(SADP_DLL_LOCATION)]
		public static extern bool SADP_ActivateDevice(
			[MarshalAs(UnmanagedType.LPStr)]string serialNumber,
			[MarshalAs(UnmanagedType.LPStr)]string password);

		[DllImport(SADP_DLL_LOCATION)]
		public static extern bool SADP_ModifyDeviceNetParam(
			[MarshalAs(UnmanagedType.LPStr)]string MacAddress,
			[MarshalAs(UnmanagedType.LPStr)]string Password,
			IntPtr SADP_DEV_NET_PARAM);

		[DllImport("Sadp.dll")]
		public static extern bool SADP_ModifyDeviceNetParam_V40(
			string MacAddress,
			string Password,
			IntPtr SADP_DEV_NET_PARAM,
			IntPtr SADP_DEV_RET_NET_PARAM,
			uint Size
			);

		[DllImport(SADP_DLL_LOCATION)]
		public static extern uint SADP_GetLastError();

		[DllImport(SADP_DLL_LOCATION)]
		public static extern bool SADP_ResetDefaultPasswdEx(
			string serialNumber, string command);

		[DllImport(SADP_DLL_LOCATION)]
		public static extern bool SADP_Clearup();

		[DllImport("Sadp.dll")]
		public static extern bool SADP_GetDeviceConfig(
			string serialNumber,
			uint command,
			IntPtr inBuffer,
			uint inBufSize,
			IntPtr outBuffer,
			uint outBufSize
			);

		[DllImport(SADP_DLL_LOCATION)]
		public static extern bool SADP_ResetPasswd(
			string serialNumber,
			IntPtr SADP_RESET_PARAM);

		[DllImport("TruVNetSDK.dll")]
		public static extern int NET_DVR_Upgrade(
			int userId, string fileName);

		[DllImport("TruVNetSDK.dll")]
		public static extern int NET_DVR_GetUpgradeState(int upgradeHandle);

		[DllImport("TruVNetSDK.dll")]
		public static extern int NET_DVR_GetUpgradeProgress(int upgradeHandle);

		[DllImport("TruVNetSDK.dll")]
		public static extern int NET_DVR_CloseUpgradeHandle(int upgradeHandle);

		#endregion Local Device Manager Interface

		#region Device Operation

		[DllImport("TruVNetSDK.dll")]
		public static extern int NET_DVR_Login(
			string ipAddress,
			int port,
			string userName,
			string password,
			IntPtr deviceInfo_V30);

		[DllImport("TruVNetSDK.dll")]
		public static extern int NET_DVR_Logout(int userId);

		[DllImport("TruVNetSDK.dll")]
		public static extern int NET_DVR_Login_V30(
			string ipAddress,
			int port,
			string userName,
			string password,
			IntPtr deviceInfo_V30);

		[DllImport("TruVNetSDK.dll")]
		public static extern int NET_DVR_Logout_V30(int userId);

		[DllImport("TruVNetSDK.dll")]
		public static extern bool NET_DVR_RebootDVR(int userId);

		[DllImport("TruVNetSDK.dll")]
		public static extern bool NET_DVR_Init();

		[DllImport("TruVNetSDK.dll")]
		public static extern uint NET_DVR_GetLastError();

		[DllImport("TruVNetSDK.dll")]
		public static extern bool NET_DVR_Cleanup();

		#endregion Device Operation

		#region Device Configuration

		[DllImport("TruVNetSDK.dll")]
		public static extern bool NET_DVR_SetConfigFile(
			int userId,
			string filename);

		/// <summary>
		/// outBuffer must hold at least outBufferSize bytes, normally the marshalled size of the
		/// structure for the command, with its Size field set.
		/// </summary>
		[DllImport("TruVNetSDK.dll")]
		public static extern bool NET_DVR_GetDVRConfig(
			int userId,
			uint command,
			int channel,
			IntPtr outBuffer,
			uint outBufferSize,
			out uint bytesReturned);

		[DllImport("TruVNetSDK.dll")]
		public static extern bool NET_DVR_SetDVRConfig(
			int userId,
			uint command,
			int channel,
			IntPtr inBuffer,
			uint inBufferSize);

		[DllImport("TruVNetSDK.dll")]
		public static extern bool NET_DVR_GetConfigFile(
			int userId,
			string filename);

		[DllImport("TruVNetSDK.dll")]
		public static extern bool NET_DVR_CaptureJPEGPicture_NEW(
			int userID,
			int channel,
			IntPtr jpegPara,
			byte[] jpegPicBuffer,
			int picSize,
			out int sizeReturned);

		[DllImport("TruVNetSDK.dll")]
		public static extern int NET_DVR_StartDownload(
			int lUserID,
			uint dwDownloadType,
			IntPtr lpInBuffer,
			uint dwInBufferSize,
			string sFileName);

		[DllImport("TruVNetSDK.dll")]
		public static extern int NET_DVR_GetDownloadState(int lDownloadHandle, out int pProgress);

		[DllImport("TruVNetSDK.dll")]
		public static extern bool NET_DVR_StopDownload(int lHandle);

		[DllImport("TruVNetSDK.dll")]
		public static extern int NET_DVR_UploadFile(
			int lUserID,
			uint dwDownloadType,
			IntPtr lpInBuffer,
			uint dwInBufferSize,
			string sFileName);

		[DllImport("TruVNetSDK.dll")]
		public static extern int NET_DVR_GetUploadState(int lDownloadHandle, out int pProgress);

		[DllImport("TruVNetSDK.dll")]
		public static extern bool NET_DVR_StopUploadFile(int lHandle);

		[DllImport("TruVNetSDK.dll")]
		public static extern bool NET_DVR_UploadClose(int lHandle);

		[DllImport("TruVNetSDK.dll")]
		public static extern bool NET_DVR_UpdateTimeByNTP(int lHandle);

		#endregion Device Configuration

		#region Device Operation

		[Serializable]
		[XmlRoot("request")]
		public class GalteBexEzDdnsRequest
		{
			/// <summary>
			/// Serialized as an attribute on the request element, so the XML carries the version
			/// and nickname as attributes rather than child elements.
			/// </summary>
			[XmlAttribute("version")]
			public string version = Constants.GALTEBEX_EZDDNS_VERSION;

			[XmlAttribute("nickname")]
			public string nickname = string.Empty;
		}

		[Serializable]
		[XmlRoot("device")]
		public class GalteBexEzDdnsResponse
		{
			public string ret = string.Empty;
			public string ip = string.Empty;
			/// <summary>
			/// These defaults stay in place when the response XML leaves out the port elements.
			/// </summary>
			public int commport = 8000;
			public int httpport = 80;
			public string nickname = string.Empty;
			public string serial = string.Empty;
		}

		#endregion Device Operation

		#region SADP API

		[Serializable()]
		[StructLayout(LayoutKind.Sequential)]
		public class Sadp_DeviceNetworkParam
		{
			/// <summary>
			/// Addresses are stored as zero-padded ASCII text, not as raw address bytes, in fixed
			/// fields matching the native layout.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
			public byte[] Ipv4Address = new byte[16];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
			public byte[] Ipv4SubnetMask = new byte[16];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
			public byte[] Ipv4Gateway = new byte[16];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
			public byte[] Ipv6Address = new byte[128];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
			public byte[] Ipv6Gateway = new byte[128];
			public ushort Port;
			public byte IpV6MaskLen;
			public byte DhcpEnable;
			public ushort HttpPort;
			/// <summary>
			/// The reserved tail keeps this class the size the native side expects; its length must
			/// not change.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 126)]
			public byte[] Res = new byte[126];
		}

		[Serializable()]
		[StructLayout(LayoutKind.Sequential)]
		public class Sadp_DeviceNetworkRetryPram
		{
			/// <summary>
			/// Filled by SADP_ModifyDeviceNetParam_V40 through its return buffer; pass the
			/// marshalled size of this class as the Size argument.
			/// </summary>
			public byte RetryModifyTime;
			public byte SurplusLockTime;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 126)]
			public byte[] Res = new byte[126];
		}

		[Serializable()]
		[StructLayout(LayoutKind.Sequential)]
		public class Sadp_Safe_Code
		{
			public uint CodeSize;

			public string DeviceCode
			{
				// Zero bytes are trimmed from both ends, so the code reads as the text in the
				// 128-byte field without its padding.
				get { return Encoding.ASCII.GetString(_deviceCode).Trim(new[] { '\0' }); }
			}

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
			byte[] _deviceCode = new byte[128];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
			byte[] Reserved = new byte[128];
		}

		[Serializable()]
		[StructLayout(LayoutKind.Sequential)]
		public class Sadp_ResetParam
		{
			public string Password
			{
				get { return Encoding.ASCII.GetString(_password).Trim(new[] { '\0' }); }
				set
				{
					// The setter does nothing while the array is null. Otherwise the field is
					// cleared before writing so a shorter password leaves no old bytes; a value
					// longer than 16 characters throws, and null throws.
					if(_password != null)
					{
						Array.Clear(_password, 0, _password.Length);
						// Non-ASCII characters are written as '?' by ASCIIEncoding, so they do not
						// reach the device unchanged.
						new ASCIIEncoding().GetBytes(value, 0, value.Length,
													_password, 0);
					}
				}
			}

			public string AuthorizedResetFile
			{
				get { return Encoding.ASCII.GetString(_authFile).Trim(new[] { '\0' }); }
				set
				{
					if(_authFile != null)
					{
						// The 260-byte field holds the file path; longer paths throw when encoded.
						Array.Clear(_authFile, 0, _authFile.Length);
						new ASCIIEncoding().GetBytes(value, 0, value.Length,
													_authFile, 0);
					}
				}
			}

			public string EncryptedCode
			{
				get { return Encoding.ASCII.GetString(_enCryptCode).Trim(new[] { '\0' }); }
				set
				{
					// Unlike the other setters, null or empty is allowed here and simply leaves
					// the 256-byte field cleared.
					if(_enCryptCode != null)
					{
						Array.Clear(_enCryptCode, 0, _enCryptCode.Length);
					}
					if(!string.IsNullOrEmpty(value))
					{
						new ASCIIEncoding().GetBytes(value, 0, value.Length,
													_enCryptCode, 0);
					}
				}
			}

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
			private byte[] _enCryptCode = new byte[256];

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
			private byte[] _authFile = new byte[260];

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
			private byte[] _password = new byte[16];

			public byte EnableSyncIpcPw;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 511)]
			private byte[] Reserved = new byte[511];
		}

		[SuppressMessage("Microsoft.Maintainability", "CA1902:AvoidTypesThatRequireJitCompilationInPrecompiledAssemblies")]
		public delegate void PDEVICE_FIND_CALLBACK(IntPtr SADP_DEVICE_FINO, IntPtr pUserData);

		public enum SadpError
		{
			SADP_NO_ERROR = 0,
			SADP_ALLOC_RESOURCE_ERROR = 2001,
			SADP_NOT_START_ERROR = 2002,
			SADP_NO_ADAPTER_ERROR = 2003,
			SADP_GET_ADAPTER_FAIL_ERROR = 2004,
			SADP_PARAMETER_ERROR = 2005,
			SADP_OPEN_ADAPTER_FAIL_ERROR = 2006,
			SADP_SEND_PACKET_FAIL_ERROR = 2007,
			SADP_SYSTEM_CALL_ERROR = 2008,
			SADP_DEVICE_DENY = 2009,

			/*network interface*/
			SADP_NPF_INSTALL_ERROR = 2010,
			SADP_TIMEOUT = 2011,
			SADP_CREATE_SOCKET_ERROR = 2012,
			SADP_BIND_SOCKET_ERROR = 2013,
			SADP_JOIN_MULTI_CAST_ERROR = 2014,
			SADP_NETWORK_SEND_ERROR = 2015,
			SADP_NETWORK_RECV_ERROR = 2016,
			SADP_XML_PARSE_ERROR = 2017,
			SADP_LOCKED = 2018,
			SADP_NOT_ACTIVATED = 2019,
			SADP_RISK_PASSWORD = 2020,
			SADP_HAS_ACTIVATED = 2021,
			/* password empty error*/
			SADP_EMPTY_ENCRYPT_STRING = 2022,
			/* Reset Exported Overdue*/
			SADP_EXPORT_FILE_OVERDUE = 2023,
			SADP_PASSWORD_ERROR = 2024,
			/* The security issues answer string is too long */
			SADP_LONG_SECURITY_ANSWER = 2025,
			SADP_INVALID_GUID = 2026,
			SADP_ANSWER_ERROR = 2027,
			SADP_QUESTION_NUM_ERR = 2028,
			SADP_LOAD_WPCAP_FAIL = 2029,
			SADP_ILLEGAL_VERIFICATION_CODE = 2030
		}

		[Serializable()]
		[StructLayout(LayoutKind.Sequential)]
		public struct Sadp_DeviceInfo
		{
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
			public byte[] Series;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
			public byte[] SerialNumber;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
			public byte[] MacAddress;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
			public byte[] IpV4Address;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
			public byte[] Ipv4Subnet;
			public uint DeviceType;

			public uint Port;

			public uint EncodersCount;

			public uint HddCount;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
			public byte[] SoftwareVersion;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
			public byte[] DspVersion;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
			public byte[] BootTime;
			public int iResult;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
			public byte[] Description;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
			public byte[] OemInfo;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
			public byte[] Ipv4Gateway;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 46)]
			public byte[] Ipv6Address;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 46)]
			public byte[] Ipv6Gateway;
			public byte IpV6MaskLen;
			public byte SupportXmlResetPw;
			public byte DhcpEnabled;
			public byte DeviceAvailability;
			public ushort HttpPort;
			public ushort DigitalChannelCount;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
			public byte[] CmsIpv4;
			public ushort CmsPort;
			public byte OemCode;
			public byte Activated;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
			public byte[] BaseDescription;
			public byte Support1;
			public byte HcPlatform;
			public byte EnableHcPlatform;
			public byte EzVizCode;
			public uint DetailOemCode;
			public byte ModifyVerificationCode;
			public ushort HttpsPort;

			/*bits for specific conditions*/
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public byte[] Reserved;
		}

		#endregion SADP API

		#region GARNOFEN20 Device Manage API

		[Serializable]
		[StructLayout(LayoutKind.Sequential)]
		public class DeviceInfo_V30
		{
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
			public byte[] SerialNumber = new byte[48];           //Serial number

			public byte AlarmInputs;                          // The Number of alarm input
			public byte AlarmOutputs;                         // The Number of alarm output
			public byte NumberOfDisks;                        // The Number of disks
			public byte DvrType;                              // DVR Type,  refer to DVR_TYPE_E 
			public byte AnalogChannels;                       // The Number of analog channels
			public byte AnalogChannelStartIndex;              // Start channel index, the first analog channel on local DVR, start from 1. 0xff-invalid
			public byte AudioChannels;                        // The Number of audio channel
			public byte IpChannels;                           // The Number of max ip channels
			public byte VStreamChannels;                      // The Number of valid stream channels
			public byte StreamingProtocolMain;                // Stram Protocol for Main Stream, refer to STREAMING_PROTOCOL_E
			public byte StreamingProtocolSub;                 // Stream Protocol for Sub Stream
			public byte SupportedFeatures;
			public byte OemVersion;
			public byte Res1;                                 // Reserved
			public ushort DeviceType;                         // Device model type, support 'DVR_DEVICE_TYPE_E' value in DVR_DEVICE_TYPE struct
			public uint SdkVersion;                           // sdk version, the value is DEV_INNER_VERSION_BUILD | (DEV_INNER_VERSION_MINOR << 8) | (DEV_INNER_VERSION_MAJOR << 16) (such as 5.11.0.6)
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
			public byte[] Res2 = new byte[10];

			// IPChannel Port Range
			public byte StartIpChannel;
			public byte EndIpChannel;
		}

		//DVR Device Configurations
		[Serializable]
		[StructLayout(LayoutKind.Sequential)]
		public class NET_DVR_DEVICECFG_V40
		{
			public uint DvrId
			{
				get { return _dvrId; }
			}

			public int ChannelCount
			{
				get { return _channelCount; }
			}

			public string FirmwareVersion
			{
				get
				{
					string firmware;

					// A nonzero top byte selects the dotted three-part form; otherwise the value
					// is read as two 16-bit halves. Example: 0x05030200 gives "5.3.2", 0x00030002
					// gives "3.2".
					if(((_softwareVersion >> 24) & 0xff) > 0)
					{
						// When bits 8-15 are zero, the low 16 bits become a letter suffix instead
						// of a third number. Example: 0x05030001 gives "5.3b" because 1 + 'a' is
						// 'b'.
						if(((_softwareVersion >> 8) & 0xff) > 0)
						{
							firmware = string.Format(CultureInfo.InvariantCulture, "{0}.{1}.{2}", ((_softwareVersion >> 24) & 0xff).ToString(),
								((_softwareVersion >> 16) & 0xff).ToString(), ((_softwareVersion >> 8) & 0xff).ToString());
						}
						else
						{
							// The low 16 bits are added to 'a' without a range check, so a value
							// above 25 yields a character past 'z'.
							firmware = string.Format(CultureInfo.InvariantCulture, "{0}.{1}{2}", ((_softwareVersion >> 24) & 0xff).ToString(),
								((_softwareVersion >> 16) & 0xff).ToString(), Convert.ToChar(((_softwareVersion) & 0xffff) + (ushort)'a'));
						}
					}
					else
					{
						firmware = string.Format(CultureInfo.InvariantCulture, "{0}.{1}", ((_softwareVersion >> 16) & 0xffff).ToString(),
							((_softwareVersion) & 0xffff).ToString());
					}

					return firmware;
				}
			}

			public DateTime FirmwareDate
			{
				get
				{
					// The year sits in the upper 16 bits, the month in bits 8-15 and the day in
					// the low byte. Example: 0x00120A05 gives year 18, month 10, day 5.
					int year = (int)((_softwareBuildDate >> 16) & 0xffff);
					// A two-digit year is moved into the 2000s, so 18 becomes 2018. 1753 is the
					// lower limit used for the check; years at or above it are kept unchanged.
					if(year < 1753)
					{
						year += 2000;
					}
					int month = (int)((_softwareBuildDate >> 8) & 0xff);
					int day = (int)(_softwareBuildDate & 0xff);
					// new DateTime throws ArgumentOutOfRangeException when the device reports a
					// month or day of zero or out of range, so callers must be ready for that
					// exception.
					return new DateTime(year, month, day);
				}
			}

			public string FirmwareDateYyMmDd
			{
				get
				{
					// The year is taken as stored, without the 2000 offset, so 18 gives "18" and
					// 2018 gives "2018"; the result is six digits only for two-digit years.
					// Example: 0x00120A05 gives "181005".
					string year = string.Format(CultureInfo.InvariantCulture, "{0:00}", ((_softwareBuildDate >> 16) & 0xffff));
					string month = string.Format(CultureInfo.InvariantCulture, "{0:00}", ((_softwareBuildDate >> 8) & 0xff));
					string day = string.Format(CultureInfo.InvariantCulture, "{0:00}", (_softwareBuildDate & 0xff));
					return year + month + day;
				}
			}

			public string DspFirmwareVersion
			{
				get
				{
					// High 16 bits are the major version and low 16 bits the minor one. Example:
					// 0x00020011 gives "2.17".
					uint major = (_dspSoftwareVersion >> 16) & 0xffff;
					uint minor = _dspSoftwareVersion & 0xffff;
					return String.Format(CultureInfo.InvariantCulture, "{0}.{1}", major, minor);
				}
			}

			public DateTime DspFirmwareDate
			{
				get
				{
					// Same packing as the firmware date, but no two-digit year adjustment is
					// applied here, so a stored year below 1 makes new DateTime throw.
					uint year = (_dspSoftwareBuildDate >> 16) & 0xffff;
					int month = (int)((_dspSoftwareBuildDate >> 8) & 0xff);
					int day = (int)(_dspSoftwareBuildDate & 0xff);
					return new DateTime((int)year, month, day);
				}
			}

			/// <summary>
			/// Size is part of the native layout; fill it with the marshalled size of this class
			/// before passing the buffer to a native call.
			/// </summary>
			public uint Size;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
			private byte[] _dvrName = new byte[32];          //DVR name

			private uint _dvrId;				   //DVR ID,  not used
			private uint _recycleRecord;      //whether to cycle record
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
			private byte[] serialNumber = new byte[48];    //Serial number
			private uint _softwareVersion; // Version Info; version No, build channel No, DEV_SOFTWARE_VERSION_BUILD | (DEV_SOFTWARE_VERSION_RELEASE << 16) | (DATE_VERSION_LOW << 24)
			private uint _softwareBuildDate; // DEV_BUILD_DATE_YEAR + (DEV_BUILD_DATE_MONTH << 16) + (DEV_BUILD_DATE_DAY << 24)
			private uint _dspSoftwareVersion; // Version Info, high 16 bit: main version; low 16bit: minor version
			private uint _dspSoftwareBuildDate; // DEV_BUILD_YEAR+(DEV_BUILD_MONTH)<<16+(DEV_BUILD_DAY)<<8
			public uint PanelVersion; // VERSION Info, high 16 bit: main version; low 16bit: minor version
			public uint HardwareVersion; // VERSION Info, high 16 bit: main version; low 16bit: minor version
			private byte _inputAlarmCount;
			private byte _outputAlarmCount;
			public byte RS232Number;
			public byte RS485Number;
			public byte NetworkPortNumber;
			public byte DiskControlNumber;
			private byte _hardDriveCount;
			public byte DVRType;
			private byte _channelCount;
			public byte StartChannel;
			public byte DecordChans;
			public byte VGANumber;
			public byte USBNumber;

			public byte AuxOutNum; // Aux video output number
			public byte AudioNum; // Voice talk channel number
			public byte MaxIPChanNum;       //Max Ip channel number
			public byte ZeroChanNum;       //Zero channel number
			private byte bySupport; // Capability Mask, bit0-indicates support for backup, bit1-main board 485, bit3:-support RAID card 
			public byte EsataUseage; /* ESATA's default uses: 0-backup, 1-standard configuration, that is, videos */
			public byte IPCPlug; // Support IPC plug and play, 0-not support, 1-support
			private byte _storageMode; // Storage Mode, 0-mode one, 1-mode two
			public byte Support1; // Capability Mask, bit0-not support muti-IP Addresses, 0-support
			public ushort DevType; //device model name
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
			private byte[] _devTypeName = new byte[24];
			public byte Support2;  //the bitmask for function

			/*
			 * Some models support both DVR and IPC access, which two features are displayed inside of a device
			 * Channel number segmentation, which are no overlap. The analog channel number starts from StartDChan,
			 * and the number of digital channel starts from StartDTalkChan
			 */
			public byte AnalogAlarmInPortNum;//Analog alarm input port number
			public byte StartAlarmInNo;//Start alarm number
			public byte StartAlarmOutNo;//Start alarm number
			public byte StartIPAlarmInNo;//The first IP alarm number
			public byte StartIPAlarmOutNo;//The first IP alarm number
			public byte HighIPChanNum; // set by device driver, the high byte of IP channel count 
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
			private byte[] _reservedData;                 //reserved
									 //The upper figure can be seen in the DVR system, and refer to the difference with the local DVR. The username for IPC is the extension of the DVR. E.g.: If we want to get the configuration (NET_DVR_GET_IPPARACFG_V40) of IPC's channel-5, and we have to access it by using the DVR's username. 
			private byte _sysBuzzer; // Mainboard buzzer status
			private byte _cameraBuzzer; // Camera buzzer status

			public byte CameraBuzzer
			{
				get { return _cameraBuzzer; }
				set { _cameraBuzzer = value; }
			}

			public byte StorageMode
			{
				get { return _storageMode; }
				set { _storageMode = value; }
			}

			public byte SystemBuzzer
			{
				get { return _sysBuzzer; }
				set { _sysBuzzer = value; }
			}

			public string SerialNumber
			{
				get { return Encoding.ASCII.GetString(serialNumber).Trim(new[] { '\0' }); }
			}

			public int InputAlarmCount
			{
				get { return _inputAlarmCount; }
			}

			public int OutputAlarmCount
			{
				get { return _outputAlarmCount; }
			}

			public int HardDriveCount
			{
				get { return _hardDriveCount; }
			}

			public uint RecycleRecord
			{
				get { return _recycleRecord; }
				set { _recycleRecord = value; }
			}

			public string DvrName
			{
				get { return Encoding.ASCII.GetString(_dvrName).Trim(new[] { '\0' }); }
				set
				{
					// The padding length is 32 minus the character count, so a name longer than 32
					// characters throws when the array is created; a null value throws
					// NullReferenceException.
					int blen = value.Length;
					byte[] bres = new Byte[32 - blen];

					// The encoded bytes are written from offset 0 and the padding zeros fill the
					// rest of the 32-byte field, so a shorter name overwrites any longer one
					// stored before it.
					byte[] strBuf = Encoding.ASCII.GetBytes(value);
					strBuf.CopyTo(_dvrName, 0);
					bres.CopyTo(_dvrName, strBuf.Length);
				}
			}

			public string DevTypeName
			{
				get { return Encoding.ASCII.GetString(_devTypeName).Trim(new[] { '\0' }); }
			}

			public string EncoderVersion
			{
				get
				{
					// These three values reuse the DSP build-date packing (year, month, day), each
					// padded to at least two digits. Example: version 0x00020011 with date
					// 0x00120A05 gives "V2.17 build181005".
					string dtime = string.Format(CultureInfo.InvariantCulture, "{0:00}", ((_dspSoftwareBuildDate >> 16) & 0xffff));
					string ddate = string.Format(CultureInfo.InvariantCulture, "{0:00}", ((_dspSoftwareBuildDate >> 8) & 0xff));
					string dhour = string.Format(CultureInfo.InvariantCulture, "{0:00}", (_dspSoftwareBuildDate & 0xff));

					return "V" + ((_dspSoftwareVersion >> 16) & 0xffff) + "." + (_dspSoftwareVersion & 0xffff) + " build"
						   + dtime + ddate + dhour;
				}
			}

			public bool IsDeviceSupportedRaid
			{
				get
				{
					// Bit 5 of the capability mask marks RAID support; when it is clear, the
					// serial number is checked as a second test.
					bool ret = (bySupport & 0x20) == 0x20;

					if(!ret)
					{
						// Only the first 8 serial bytes are copied; the last two bytes of the
						// 10-byte buffer stay zero and are removed by Trim.
						byte[] serialNumberTemp = new byte[10];
						Array.Copy(serialNumber, 0, serialNumberTemp, 0, 8);

						// A device whose first 8 serial characters end in "W" is treated as
						// supporting RAID even when the mask bit is clear.
						ret = Encoding.ASCII.GetString(serialNumberTemp).Trim(new[] { '\0' }).EndsWith("W", StringComparison.Ordinal);
					}

					return ret;
				}
			}

			public bool IsDeviceSupportedBackup
			{
				// Backup support is read from bit 1 (0x2) of the capability mask.
				get { return ((bySupport & 0x2) == 0x2); }
			}
		}
		#endregion

		#region Structures
		[Serializable]
		[StructLayout(LayoutKind.Sequential)]
		public class NET_DVR_NETCFG_MULTI
		{
			public uint Size;
			public byte DefaultRoute;
			public byte NetworkCardNum;
			public byte WorkMode;
			public byte Res;
			/// <summary>
			/// Marshalling an array of structs by value requires it to hold exactly
			/// MAX_NETWORK_CARD elements before the call.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_NETWORK_CARD)]
			public NET_DVR_ETHERNET_MULTI[] NICCardCfg;
			public NET_DVR_IPADDR ManageHost1IpAddr;
			public NET_DVR_IPADDR ManageHost2IpAddr;
			public NET_DVR_IPADDR _alarmHostIp;
			public ushort ManageHost1Port;
			public ushort ManageHost2Port;
			public ushort _alarmHostPort;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_DOMAIN_NAME)]
			public byte[] _domainName;
			public ushort DomainPort;
			public ushort _dvrPort;
			public ushort _httpPort;
			/// <summary>
			/// These 6 bytes pad the layout so the next field starts on the 8-byte boundary the
			/// native structure uses.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]//pad for 8 bytes alignment
			public byte[] Res2;
			public NET_DVR_IPADDR _multicastIpAddr; //for multicast preview guard loop
			public NET_DVR_PPPOECFG _PppoE;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
			public byte[] Res3;
		}

		[Serializable]
		[StructLayout(LayoutKind.Sequential)]
		public struct NET_DVR_IPADDR
		{
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
			public byte[] IpV4;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
			public byte[] Ipv6;

			public string IpV4Address
			{
				get
				{
					if(IpV4 == null)
					{
						return null;
					}
					// The string runs up to the first zero byte. If the 16 bytes have no zero,
					// IndexOf returns -1 and GetString throws.
					return Encoding.ASCII.GetString(IpV4, 0, Array.IndexOf(IpV4, (byte)0));
				}
				set
				{
					// A default struct has a null array, so the setter allocates the 16-byte field
					// that the marshaller expects before writing to it.
					if(IpV4 == null)
					{
						IpV4 = new byte[16];
					}
					// The whole field is cleared first so a shorter address leaves no bytes from
					// an earlier value; null leaves the field all zero.
					Array.Clear(IpV4, 0, IpV4.Length);
					if(value == null)
					{
						return;
					}
					// An address longer than 16 ASCII characters throws ArgumentException because
					// it does not fit the field.
					new ASCIIEncoding().GetBytes(value, 0, value.Length, IpV4, 0);
				}
			}
		}

		[Serializable]
		public struct NET_DVR_IPPARACFG_V40
		{
			public int Size;
			public int GroupNum;
			public int NoAnalogChan;
			public int NoIpChan;
			public int StartIpChan;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_IP_DEVICE_V40)]
			public byte[] _analogChanEnable;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_IP_DEVICE_V40)]
			public NET_DVR_IPDEVINFO_V31[] IpDevInfo;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_IP_DEVICE_V40)]
			public NET_DVR_STREAM_MODE[] StreamMode;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
			public byte[] byRes;
		}

		[Serializable]
		public struct NET_DVR_IPDEVINFO_V31
		{
			public byte Enable;
			public byte ProtocolType;
			public byte EnableQuickAdd;
			public byte IpcValue;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = NAME_LEN)]
			private byte[] _userName;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = PASSWORD_LEN)]
			private byte[] _password;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_DOMAIN_NAME)]
			public byte[] Domain;
			public NET_DVR_IPADDR IpAddress;
			public ushort Port;
			public byte LinkMode;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 29)]
			private byte[] byRes2;
			public ushort POEPort;
			private byte byRes3;
			public byte TypeWithCompression;

			public string UserName
			{
				get
				{
					// When no zero terminator is found, the whole field is used, so a name that
					// fills all bytes is still read.
					int pos = Array.IndexOf(_userName, (byte)0);
					if(pos == -1) pos = _userName.Length;
					return Encoding.ASCII.GetString(_userName, 0, pos);
				}
				set
				{
					if(value != null)
					{
						// The 32-byte fallback matches NAME_LEN, the marshalled size of this
						// field.
						if(_userName == null) _userName = new byte[32];

						// A null value leaves the stored name unchanged; any other value clears
						// the field first so no old bytes remain.
						Array.Clear(_userName, 0, _userName.Length);
						Encoding.ASCII.GetBytes(value, 0, value.Length, _userName, 0);
					}
				}
			}

			public string Password
			{
				get
				{
					int pos = Array.IndexOf(_password, (byte)0);
					if(pos == -1) pos = _password.Length;
					return Encoding.ASCII.GetString(_password, 0, pos);
				}
				set
				{
					if(value != null)
					{
						// The 16-byte fallback matches PASSWORD_LEN; a longer value throws when
						// encoded.
						if(_password == null) _password = new byte[16];

						Array.Clear(_password, 0, _password.Length);
						Encoding.ASCII.GetBytes(value, 0, value.Length, _password, 0);
					}
				}
			}
		}

		[Serializable]
		public struct NET_DVR_JPEGPARA
		{
			public short PicSize;
			public short PicQuality;
		}

		[Serializable]
		public struct NET_DVR_ONE_BONDING
		{
			public byte Mode;
			public byte UseDhcp;
			public byte MasterCard;
			public byte Status;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_NETWORK_CARD)]
			public byte[] BondEth;
			public NET_DVR_ETHERNET_V30 EtherNet;
			public NET_DVR_IPADDR GatewayIpAddr;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
			byte[] reserve;
		}

		[Serializable]
		[StructLayout(LayoutKind.Sequential)]
		public class NET_DVR_NETWORK_BONDING
		{
			public uint Size;
			public byte EnableBonding;
			public byte BondCardNum;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
			private byte[] reserve2;
			/// <summary>
			/// Both fields must be exactly MAX_BOND_NUM elements long before marshalling.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_BOND_NUM)]
			public NET_DVR_ONE_BONDING[] OneBonding;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
			byte[] reserve40;
		}

		[Serializable]
		[StructLayout(LayoutKind.Sequential)]
		public class NET_DVR_NTPPARA
		{
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
			private byte[] ntpServer;
			public ushort SyncInterval;
			public byte EnableNtp;
			public sbyte TimeDifferenceHour;
			public sbyte TimeDifferenceMinute;
			private byte res1;
			public ushort NtpPort;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
			private byte[] res2;
			public byte AllowTimeUpdateFromExternal;
			public byte AllowMultiUpdatePerDay;

			public string NtpServer
			{
				get
				{
					if(ntpServer == null)
					{
						return null;
					}

					// A server name that fills all 64 bytes has no terminator, so the full length
					// is used.
					var len = Array.IndexOf(ntpServer, (byte)0);
					if(len == -1)
					{
						len = ntpServer.Length;
					}

					return Encoding.ASCII.GetString(ntpServer, 0, len);
				}
				set
				{
					// The setter writes nothing while the array is null; a struct filled by the
					// marshaller has it set. A value longer than 64 characters throws.
					if(ntpServer != null)
					{
						Array.Clear(ntpServer, 0, ntpServer.Length);
						new ASCIIEncoding().GetBytes(value, 0, value.Length, ntpServer, 0);
					}
				}
			}
		}

		[Serializable]
		[StructLayout(LayoutKind.Sequential)]
		public class NET_DVR_ZONEANDDST
		{
			public int Size;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
			private byte[] res1;
			public int EnableDst; //Whether to enable daylight savings, 0-no, 1-yes
			public byte DstBias; //Minute offset of daylight; 0-30, 1-60, 2-90, 3-120
			/// <summary>
			/// The device clears this flag after applying it, so a value read back may differ from
			/// the one just written.
			/// </summary>
			public byte AutoDst; //Manually set, by setting to 1, the DVR will update daylight saving time to current time, and then set flag to 0, the user program can ignore this parameter when performing the setup command, Bit0-Is daylight saving time updated? 0-no, 1-yes; bit1-currently in DST state? 0-no, 1-yes
			private byte res2;
			public byte CurDstType;  //DST time type, 0-Week, 1-Month
			public NET_DVR_TIMEPOINT DstStartDateTime;
			public NET_DVR_TIMEPOINT DstEndDateTime;
		}

		[Serializable]
		[StructLayout(LayoutKind.Sequential)]
		public class DvrTime
		{
			public Int32 Year;
			public Int32 Month;
			public Int32 Day;
			public Int32 Hour;
			public Int32 Minute;
			public Int32 Second;

			/// <summary>
			/// Only whole seconds are copied; milliseconds and the DateTimeKind are dropped, so the
			/// caller must pass the time in the zone the device expects.
			/// </summary>
			public void Set(DateTime time)
			{
				Year = time.Year;
				Month = time.Month;
				Day = time.Day;
				Hour = time.Hour;
				Minute = time.Minute;
				Second = time.Second;
			}
		}

		[Serializable]
		public struct NET_DVR_SECURITY_CFG_FILE_COND
		{
			public int Size;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
			private byte[] _secretKey;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
			private byte[] byRes;

			public string SecretKey
			{
				get
				{
					if(_secretKey == null)
					{
						return null;
					}

					// If the key has no zero byte, IndexOf returns -1 and GetString throws; a key
					// of exactly 128 characters cannot be read back.
					return Encoding.ASCII.GetString(_secretKey, 0, Array.IndexOf(_secretKey, (byte)0));
				}
				set
				{
					if(_secretKey == null)
					{
						_secretKey = new byte[128];
					}

					Array.Clear(_secretKey, 0, _secretKey.Length);
					// A null value throws here after the field was cleared, leaving an all-zero
					// key.
					new ASCIIEncoding().GetBytes(value, 0, value.Length, _secretKey, 0);
				}
			}
		}

		[Serializable]
		[StructLayout(LayoutKind.Sequential)]
		public struct NET_DVR_NETCFG_V30
		{
			public uint _size;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_ETHERNET)]
			public NET_DVR_ETHERNET_V30[] _ethernet;  /* ethernet name: eth0 - 10M , eth1 - 100M */

			public NET_DVR_IPADDR AlarmHost2IpAddr;
			public NET_DVR_IPADDR AlarmHost3IpAddr;

			public NET_DVR_IPADDR _alarmHostIpAddress;
			public ushort AlarmHost2IpPort;
			public ushort AlarmHost3IpPort;
			public ushort _alarmHostPort;
			public byte useDhcp;
			public byte res3;
			public NET_DVR_IPADDR _dnsServer1IpAddress;
			public NET_DVR_IPADDR _dnsServer2IpAddress;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
			public byte[] _IpResolver;                            /* domain name of IP server */
			public ushort _IpResolverPort;
			public ushort _httpPort;
			public NET_DVR_IPADDR _MultiCastIP;              /* support for multicast */
			public NET_DVR_IPADDR _GatewayIP;
			public NET_DVR_PPPOECFG _PppoE;                    /* PPPOE configuration */
			public byte NatFlag;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
			public byte[] byRes1;
			public ushort NatCommandPort;
			public ushort NatHttpPort;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 56)]
			private byte[] res4;
		}

		[Serializable]
		[StructLayout(LayoutKind.Sequential)]
		public struct NET_DVR_ETHERNET
		{
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
			public byte[] _ipAddress;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
			public byte[] _ipAddressMask;
			uint _netInterface;
			ushort _port;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
			public byte[] _macAddress;
		}

		[Serializable]
		public struct INET_DVR_ETHERNET
		{
			public string IpAddress;
			public string IpAddressMask;
			public uint NetInterface;
			public ushort Port;
			public string MacAddress;
		}

		[Serializable]
		public struct INET_DVR_NETCFG
		{
			INET_DVR_ETHERNET Ethernet1;
			ushort Port;
			INET_DVR_ETHERNET Ethernet2;
			string IpServer;
			string MultiCastIp;
			string GatewayIp;
			string AlarmHostIp;
			ushort AlarmHostPort;
			uint EnablePPPoE;
			ushort HttpPort;
			string PPPoEUser;
			string PPPoEPassword;
			string PPPoEIpAddress;
			string DnsServer1;
			string DnsServer2;
			bool EnableDHCP;
		}

		[Serializable]
		public struct NET_DVR_ETHERNET_MULTI
		{
			public NET_DVR_IPADDR _dvrIP;
			public NET_DVR_IPADDR _dvrSubnetMask;
			public uint _netInterface;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
			public byte[] Res1;
			public ushort _mtu;			/* netcard */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
			public byte[] macAddr;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
			public byte[] Res2;
			public byte UseDhcp;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
			public byte[] Res3;
			public NET_DVR_IPADDR GatewayIpAddr;
			public NET_DVR_IPADDR DnsServer1IpAddr;
			public NET_DVR_IPADDR DnsServer2IpAddr;
		}

		[Serializable]
		[StructLayout(LayoutKind.Sequential)]
		public struct NET_DVR_ETHERNET_V30
		{
			public NET_DVR_IPADDR _ipAddress;	  // ip address
			public NET_DVR_IPADDR _ipAddressMask; // subnet mask
			public uint _netInterface;
			public ushort _port; // port number
			public ushort _mtu;  // netcard param
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
			public byte[] _macAddress;
		}

		[Serializable]
		[StructLayout(LayoutKind.Sequential)]
		public struct NET_DVR_GET_STREAM_UNION
		{
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 492)]
			byte[] _info;
		}

		[Serializable]
		public struct NET_DVR_HANDLEEXCEPTION_V30
		{
			uint _exceptionType;
			/// <summary>
			/// Holds one flag per output, 96 in all, so the array must have that length before
			/// marshalling.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_ALARMOUT_V30)]
			byte[] _alarmOutput;					  /*1 trigger alarm output*/
			byte byAudioFileOutTriggered;		  //Whether to trigger audio file alarm output
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
			byte[] reserved;                /*reserved*/

			const uint FULL_SCREEN = 0x0001;		/* full screen motion */
			const uint BUZZER_ON = 0x0002;		/* audible alarm */
			const uint UPLOAD_TO_CLIENT_ON = 0x0004;	/* alarm upload to surveillance center */
			const uint TRIGGER_ON = 0x0008;	/* alarm output */
			const uint EMAIL_ON = 0x0010;		/* mail */
			const uint NOTIFY_RSE = 0x0020;		/* alert pop-up */
			const uint PLAY_AUDIO_RECORDING = 0x0040;		/* whether to play audio recordings */
			const uint REC_TO_LOG_FILE = 0x0080;		/* Whether the logs to local file */
			const uint UPLOAD_TO_FTP = 0x0200;		/* Whether the logs to surveillance center */
		}

		[Serializable]
		[StructLayout(LayoutKind.Sequential)]
		public struct NET_DVR_HIDEALARM_V30
		{
			public uint EnableHideAlarm;
			public short HideAlarmTopLeftX;
			public short HideAlamrTopLeftY;
			public short HideAlarmWidth;
			public short HideAlarmHeight;
			public NET_DVR_HANDLEEXCEPTION_V30 HideExceptionType;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
			public NET_DVR_SCHEDTIME[] AlarmTime;
		}

		[Serializable]
		public struct NET_DVR_IPCHANINFO
		{
			public byte Enable;
			public byte IpId;
			public byte Channel;
			public byte IpIdHigh;
			public byte TransProtocol;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 29)]
			public byte[] Reserved;
			public byte SupportHue;
			public byte UpdateCompressCFG; //Whether to update complex configuration, 0-not update; 1-update
		}

		[Serializable]
		[StructLayout(LayoutKind.Sequential)]
		public class NET_DVR_MOTION_V31
		{
			public UStructMotionArea UMotionArea;
			public byte MotionSensitivity;
			public byte EnableMotionDetection;
			public byte Precision;	    //accuracy sports 0-low 1-middle 2-high
			public byte MinMotionNum;		//minimum moves 0-1 1-2 2-4 3-6
			public NET_DVR_HANDLEEXCEPTION_V30 MotionExceptionType;
			/// <summary>
			/// 8 segments for each of 8 days (7 weekdays plus a holiday), 64 entries, ordered day
			/// by day.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_TIMESEGMENT_V30 * MAX_DAYS_WITHHOLIDAY)]
			public NET_DVR_SCHEDTIME[] AlarmTime;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
			public byte[] RecordChannel;
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct NET_DVR_PICCFG_V31
		{
			public uint Size;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
			public byte[] ChannelName;
			public uint VideoFormat;
			/// <summary>
			/// A char array is marshalled by the default charset, so each element here stands for
			/// one native byte of this reserved block.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
			public char[] ReservedData;
			public uint ShowChannelName;
			public UStructNameCoordinate NamePosParam;
			public NET_DVR_VILOST_V30 PictureVideoLoss;
			public NET_DVR_VILOST_V30 Reserved;
			public NET_DVR_MOTION_V31 PictureMotionConfig;
			public NET_DVR_HIDEALARM_V30 PictureHideAlarmConfig;
			public uint EnableMask;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_SHELTERNUM)]
			public PictureConfigShelter[] _pictureConfigShelter;
			public uint ShowOsd;
			public UStructNameCoordinate OsdPosParam;
			public byte OsdFormat;
			public byte OsdShowWeek;
			public byte OsdAttrib;
			public byte HourOSDType; //OSD hour system: 0-24-hour system, 1-12 hour system}
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
			public byte[] Reserved2;
			public byte _posType;
			public byte _areaType;
		}

		[Serializable]
		public struct NET_DVR_NETCFG
		{
			public uint Size;
			public NET_DVR_ETHERNET _ethernet1;
			public NET_DVR_ETHERNET _ethernet2;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
			public byte[] _ManageHostIP;		 //Management server IP
			public ushort _alarmHostPort; //Alarm host port
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
			public byte[] _IPServer;		     //IP address of the server
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
			public byte[] _MultiCastIP;   //multicast IP address
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
			public byte[] _GatewayIP;	        //gateway IP address
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
			public byte[] _NFSIP;		           //IP NFS
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PATHNAME_LEN)]
			public byte[] _NFSDirectory;  //NFS directory
			public uint _enablePPPoE;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
			public byte[] _PPPoEUser;		 //PPPoE user name
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
			public byte[] _PPPoEPassword;		   //PPPoE password
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
			public byte[] _PPPoEIpAddress;          //PPPoE IP address (dynamic read-only)
			public ushort _httpPort;			           //HTTP port number which 0-65 535, the default is 80
			public uint EnableTelnet;                           //Whether the Telnet enabled (0: off, 1: on)   
		}

		[Serializable]
		public struct NET_DVR_PPPOECFG
		{
			public uint _enablePPPoE;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
			public byte[] _PPPoEUser;  //PPPoE user name
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
			public byte[] _PPPoEPassword;   //PPPoE password
			public NET_DVR_IPADDR _PPPoEIpAddress;  //PPPoE IP address (dynamic read-only)
		}

		[Serializable]
		[StructLayout(LayoutKind.Sequential)]
		public struct NET_DVR_SCHEDTIME
		{
			public byte StartHour;
			public byte StartMin;
			public byte StopHour;
			public byte StopMin;
		}

		[Serializable]
		[StructLayout(LayoutKind.Sequential)]
		public struct NET_DVR_STREAM_MODE
		{
			public byte StreamType;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
			byte[] byRes;
			public NET_DVR_GET_STREAM_UNION UnionStreamTypeInfo;
		}

		[Serializable]
		public struct NET_DVR_TIMEPOINT
		{
			public int Month;
			public int Week;
			public int Day;
			public int Hour;
			public int Minute;
		}

		[Serializable]
		public struct NET_DVR_USER_INFO_V40
		{
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = NAME_LEN)]
			public byte[] UserName;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = PASSWORD_LEN)]
			public byte[] Password;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_RIGHT)]
			public byte[] LocalRight;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_RIGHT)]
			public byte[] RemoteRight;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_CHANNUM_V40)]
			public Int32[] NetPreviewRight;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_CHANNUM_V40)]
			public Int32[] LocalRecordingRight;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_CHANNUM_V40)]
			public Int32[] NetRecordRight;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_CHANNUM_V40)]
			public Int32[] LocalPlaybackRight;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_CHANNUM_V40)]
			public Int32[] NetPlaybackRight;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_CHANNUM_V40)]
			public Int32[] LocalPTZRight;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_CHANNUM_V40)]
			public Int32[] NetPTZRight;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_CHANNUM_V40)]
			public Int32[] LocalBackupRight;
			public NET_DVR_IPADDR UserIp;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
			public byte[] MacAddress;
			public byte Priority;
			public byte AlarmOnRight;
			public byte AlarmOffRight;
			public byte BypassRight;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 117)]
			public byte[] Res;
			public byte EnableComplexPassword;
		}

		[Serializable]
		public struct NET_DVR_USER_V40
		{
			public Int32 Size;
			public Int32 MaxUserNum;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
			public NET_DVR_USER_INFO_V40[] User;
		}

		[Serializable]
		[StructLayout(LayoutKind.Sequential)]
		public struct NET_DVR_VILOST_V30
		{
			public byte EnableVideoLoss;
			public NET_DVR_HANDLEEXCEPTION_V30 VideoLossExceptionType;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_TIMESEGMENT_V30 * MAX_DAYS_WITHHOLIDAY)]
			NET_DVR_SCHEDTIME[] AlarmTime;
		}
		#endregion

		#region Union
		[Serializable]
		[StructLayout(LayoutKind.Sequential)]
		public struct UStructMotionArea
		{
			/// <summary>
			/// One byte per cell of a 64 by 96 grid, 6144 bytes in all.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 64 * 96)]
			public byte[] MotionScope;
		}

		[Serializable]
		[StructLayout(LayoutKind.Sequential)]
		public struct UStructNameCoordinate
		{
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
			private byte[] _resDat;
		}
		#endregion

		#region Enum
		public enum DeviceConfigCommand
		{
			/*
			 * Device configuration command
			 */
			NET_DVR_GET_DEVICECFG = 100, // gets the device
			NET_DVR_SET_DEVICECFG = 101, // set up the device
			NET_DVR_GET_NETCFG = 102, // get/set the networks
			NET_DVR_SET_NETCFG = 103,
			NET_DVR_GET_PICCFG = 104, // set/get image parameters for parameters
			NET_DVR_SET_PICCFG = 105, //Note, NET_DVR_PICCFG structure but also refer to the device capabilities. Simulated cameras can not be individually set OSD. When setting, it is recommended to use the upper hardware capacity analysis. But the NET_ DVR_COMPRESSION_INFO info_v32 can be an individually set the OSD image type. When the width and height of NET_DVR_COMPRESSION_INFO_V30 to OSD set also cannot be arbitrary, such as set to CIF video resolution when the size of OSD must be matched to 704  288, 352  576 or 352  288.
			NET_DVR_GET_COMPRESSCFG = 106, // set/get compression parameters specified channel
			NET_DVR_SET_COMPRESSCFG = 107,
			NET_DVR_GET_RECORDCFG = 108, // set/get record parameters
			NET_DVR_SET_RECORDCFG = 109,
			NET_DVR_GET_DECODERCFG = 110, // set/get decoder parameters
			NET_DVR_SET_DECODERCFG = 111,
			NET_DVR_GET_RS232CFG = 112, // set/get RS-232 parameters
			NET_DVR_SET_RS232CFG = 113,
			NET_DVR_GET_ALARMINCFG = 114, // set/get alarm input parameters
			NET_DVR_SET_ALARMINCFG = 115,
			NET_DVR_GET_ALARMOUTCFG = 116, // set/get alarm output parameters
			NET_DVR_SET_ALARMOUTCFG = 117,
			NET_DVR_GET_TIMECFG = 118, // set/get DVR device time parameter
			NET_DVR_SET_TIMECFG = 119,
			NET_DVR_GET_PREVIEWCFG = 120, // set/get preview parameters
			NET_DVR_SET_PREVIEWCFG = 121,
			NET_DVR_GET_VIDEOOUTCFG = 122, // set/get video output parameters
			NET_DVR_SET_VIDEOOUTCFG = 123,
			NET_DVR_GET_USERCFG = 124, // get/s the user parameters
			NET_DVR_SET_USERCFG = 125,
			NET_DVR_GET_EXCEPTIONCFG = 126, // gets/se
			NET_DVR_SET_EXCEPTIONCFG = 127,
			NET_DVR_GET_ZONEANDDST = 128, // set/get time zone and change the parameters
			NET_DVR_SET_ZONEANDDST = 129,
			NET_DVR_GET_SHOWSTRING = 130, // get/set preview window display string The new device supports 4CIF, and the device shows the number of characters up.
			NET_DVR_SET_SHOWSTRING = 131,
			NET_DVR_GET_FTPCFG = 134, // Obsolete; get/set the parameter to specify the user-defined FTP upload configuration (old device only supports 16 User-defined FTP upload site). Old device only if the device serial number macro definitions at ftp name clear and meaningful, or think of name field as the FTP server address directory.
			NET_DVR_SET_FTPCFG = 135,

			NET_DVR_GET_PICCFG_EX = 200, // get/set information extension of the channel, up to 60 characters
			NET_DVR_SET_PICCFG_EX = 201,
			NET_DVR_GET_COMPRESSCFG_EX = 204, // set/get extension device parameters
			NET_DVR_SET_COMPRESSCFG_EX = 205,
			NET_DVR_GET_COMPRESSCFG_TIMELAPSE = 208, // set/get video frame extract frame
			NET_DVR_SET_COMPRESSCFG_TIMELAPSE = 209,

			NET_DVR_GET_NETAPPCFG = 222, // DDNS access
			NET_DVR_SET_NETAPPCFG = 223,

			/*
			 * * NTP agreement that DVR dynamic access to the standard time
			 * */

			NET_DVR_GET_NTPCFG = 224, // get/set NTP parameters
			NET_DVR_SET_NTPCFG = 225,

			NET_DVR_GET_NFSCFG = 230, // configures NFS disk
			NET_DVR_SET_NFSCFG = 231,
			NET_DVR_GET_EMAILPARACFG = 250, // get/set mail parameters
			NET_DVR_SET_EMAILPARACFG = 251,
			NET_DVR_GET_LOCALDISPLAYCFG = 254, // get/set local display parameters, mainly on the parameters of zoom in and scroll play
			NET_DVR_SET_LOCALDISPLAYCFG = 255,
			NET_DVR_GET_DDNSCFG_EX = 274, // support many DDNS
			NET_DVR_SET_DDNSCFG_EX = 275,
			NET_DVR_GET_AP_INFO_LIST = 305,
			NET_DVR_SET_WIFI_CFG = 306, // wifi configuration
			NET_DVR_GET_WIFI_CFG = 307,
			NET_DVR_SET_WIFI_WORKMODE = 308, // wifi work mode
			NET_DVR_GET_WIFI_WORKMODE = 309,

			NET_DVR_GET_NETCFG_V30 = 1000,
			// Note: Add associated device access a secondary alarm, the alarm port is different. Add it to the next 2 fields NET_DVR_SET_NETCFG_V30. When the value is 0, the port number when storing and performing the setup command, the time used cannot be empty. Set 2pcs aiarm to aisle order
			NET_DVR_SET_NETCFG_V30 = 1001,
			NET_DVR_GET_PICCFG_V30 = 1002,
			NET_DVR_SET_PICCFG_V30 = 1003,
			NET_DVR_GET_RECORDCFG_V30 = 1004, // If you want to get legacy record time schedule, please configure setup NET_DVR_COMPRESSION_INFO. If you want to support NET_DVR_RECORD_V30 stored, you can configure the settings of NET_DVR_RECORD_V40 stored network backup.
			NET_DVR_SET_RECORDCFG_V30 = 1005,
			NET_DVR_GET_DDNSCFG_V30 = 1010,
			NET_DVR_SET_DDNSCFG_V30 = 1011,
			NET_DVR_GET_EMAILCFG_V30 = 1012,
			NET_DVR_SET_EMAILCFG_V30 = 1013,
			NET_DVR_GET_ALARMINCFG_V30 = 1024,
			NET_DVR_SET_ALARMINCFG_V30 = 1025,
			NET_DVR_GET_ALARMOUTCFG_V30 = 1026,
			NET_DVR_SET_ALARMOUTCFG_V30 = 1027,
			NET_DVR_GET_VIDEOOUTCFG_V30 = 1028,
			NET_DVR_SET_VIDEOOUTCFG_V30 = 1029,
			NET_DVR_GET_SHOWSTRING_V30 = 1030,
			NET_DVR_SET_SHOWSTRING_V30 = 1031,
			NET_DVR_GET_EXCEPTIONCFG_V30 = 1034,
			NET_DVR_SET_EXCEPTIONCFG_V30 = 1035,
			NET_DVR_GET_NET_DISKCFG = 1038,
			NET_DVR_SET_NET_DISKCFG = 1039,

			/*
			 * NET_DVR_COMPRESSION_INFO macros
			 * While you are using the configuration macro, please check whether the device has support for audio, space left alarm, channel resolution. The use of the old equipment without this feature configuration interface will cause stream fault.
			 */
			NET_DVR_GET_COMPRESSCFG_V30 = 1040,
			NET_DVR_SET_COMPRESSCFG_V30 = 1041,

			/*
			 * NET_DVR_DECODER_INFO macro
			 * While you are using the configuration macro, please check whether the device has support for decoding, decoder video out port number. The use of the old equipment without this feature configuration interface will cause the device type being matched many analog channel but also supports intelligent analysis. The use of the old equipment without this feature configuration interface will cause one linkage status is judged as abnormal, result so that the table is not visible linkage status.
			 */
			NET_DVR_GET_DECODERCFG_V30 = 1042,
			NET_DVR_SET_DECODERCFG_V30 = 1043,

			/*
			 * Preview configuration parameter macros, equipment pre-switching using multiple image lengths
			 * While you are using the configuration macro, please check whether the device has multiple video output capability and preview switch video output capacity. The use of the old equipment without this feature configuration interface will cause the preview configuration can not be set laterally.
			 */
			NET_DVR_GET_PREVIEWCFG_V30 = 1044,
			NET_DVR_SET_PREVIEWCFG_V30 = 1045,
			/* NVR macro definition starts, support NVR N9000 equipment series.*/
			NET_DVR_GET_IPPARACFG = 1048,
			NET_DVR_SET_IPPARACFG = 1049,
			NET_DVR_GET_IPALARMINCFG = 1050,
			NET_DVR_SET_IPALARMINCFG = 1051,
			NET_DVR_GET_IPALARMOUTCFG = 1052,
			NET_DVR_SET_IPALARMOUTCFG = 1053,
			NET_DVR_GET_HDGROUP_CFG = 1056,
			NET_DVR_SET_HDGROUP_CFG = 1057,
			/* NVR macro definition ends*/
			NET_DVR_GET_IPPARACFG_V31 = 1060,
			NET_DVR_SET_IPPARACFG_V31 = 1061,
			NET_DVR_GET_IPPARACFG_V40 = 1062,// Get digital channel data
			NET_DVR_SET_IPPARACFG_V40 = 1063,// set up digital channels

			/* The following macro is for NVR equipment, description configurations related to device hardware, software and status information*/
			NET_DVR_GET_DEVICECFG_V40 = 1100,
			NET_DVR_SET_DEVICECFG_V40 = 1101,

			/*Zero Channel configuration*/
			NET_DVR_GET_ZEROCHANCFG = 1102,
			NET_DVR_SET_ZEROCHANCFG = 1103,

			/*Support SNMPv3and it need used in combination with NET_DVR_GET_NETCFG_V30*/
			NET_DVR_GET_SNMPCFG = 1112,// Do not support SNMPv3
			NET_DVR_SET_SNMPCFG = 1113,
			NET_DVR_GET_SNMPCFG_V30 = 1114,// Support SNMPv3
			NET_DVR_SET_SNMPCFG_V30 = 1115,

			NET_DVR_GET_RAID_ADAPTER_INFO = 1134,
			NET_DVR_SET_RAID_ADAPTER_INFO = 1135	,

			NET_DVR_GET_NETCFG_MULTI = 1161,
			NET_DVR_SET_NETCFG_MULTI = 1162,

			NET_DVR_GET_CMSPARA = 1170,
			NET_DVR_SET_CMSPARA = 1171,
			NET_DVR_GET_DIALSTATUS = 1172,
			NET_DVR_GET_SMSRELATIVEPARA = 1173,
			NET_DVR_SET_SMSRELATIVEPARA = 1174,
			NET_DVR_GET_PINSTATUS = 1175,
			NET_DVR_SET_PINCMD = 1176,

			NET_DVR_GET_HOLIDAY_PARAM_CFG = 1240,
			NET_DVR_SET_HOLIDAY_PARAM_CFG = 1241,
			/* Support for double network cards‘s bonding */
			NET_DVR_GET_NETWORK_BONDING = 1254,
			NET_DVR_SET_NETWORK_BONDING = 1255,
			/* Macros of Disk Quota, 9000 new, and support 8168 */
			NET_DVR_GET_DISK_QUOTA_CFG = 1278,
			NET_DVR_SET_DISK_QUOTA_CFG = 1279,

			NET_DVR_GET_JPEG_CAPTURE_CFG = 1280,
			NET_DVR_SET_JPEG_CAPTURE_CFG = 1281,

			NET_DVR_GET_SCHED_CAPTURECFG = 1282, //schedule of extracting frame
			NET_DVR_SET_SCHED_CAPTURECFG = 1283,

			NET_DVR_GET_VGA_PREVIEWCFG = 1284,
			NET_DVR_SET_VGA_PREVIEWCFG = 1285,

			NET_DVR_GET_VIDEO_INPUT_EFFECT = 1286,  //Input signal picture parameters
			NET_DVR_SET_VIDEO_INPUT_EFFECT = 1287,

			//Alarm host
			NET_DVR_GET_BANDWIDTH_STATUS = 2007,// Get the available bandwidth, the actual upload rate and picture transmission. (SDK_V30)
			NET_DVR_EZDDNS_REGISTER= 2008,          // EZDDNS register
			NET_DVR_GET_ALARMPOOL_PROPERTY = 2009,	//alarm port

			NET_DVR_GET_USERCFG_V30_EX = 2010,			//ger/set user configuration parameters of the extension
			NET_DVR_SET_USERCFG_V30_EX = 2011,

			NET_DVR_GET_ALARM_AUDIO_CFG = 2014,	//alarm host Get/Set audio alarm configurations
			NET_DVR_SET_ALARM_AUDIO_CFG = 2015,

			NET_DVR_GET_BANDWIDTH_CFG = 2016,		//BANDWIDTH configuration, Don't share with preview view, and web configuration page is same as set preview view
			NET_DVR_SET_BANDWIDTH_CFG = 2017,		//According to the configuratiom, the program upload real-time status message of BANDWIDTH to client
			NET_DVR_SET_BANDWIDTH_STATUS = 2018,

			NET_DVR_GET_AUTOBACKUP_CFG = 2019,//automatic backup configuration
			NET_DVR_SET_AUTOBACKUP_CFG = 2020,
			NET_DVR_GET_AUTOBACKUP_STATUS = 2021,//automatic backup status

			NET_DVR_GET_PICCFG_V31 = 2022,
			NET_DVR_SET_PICCFG_V31 = 2023,

			NET_DVR_GET_SYSTEM_DATETIME_CFG = 2024,
			NET_DVR_SET_SYSTEM_DATETIME_CFG = 2025,

			NET_DVR_GET_AUTOBACKUP_CFG_V30 = 2026,//Get/set automatic backup (after expand)
			NET_DVR_SET_AUTOBACKUP_CFG_V30 = 2027,

			NET_DVR_GET_AUTOBACKUP_STATUS_V30 = 2028,//Get automatic backup status (after expand)

			/*
			 * NET_DVR_TELNET_CFG macros
			 * While you are using the configuration macro, please check whether the device has support for telnet. The use of the old equipment without this feature configuration interface will cause the associated web telnet information cannot be obtained
			 */
			NET_DVR_GET_TELNET_CFG = 2029,//get/set telnet parameters
			NET_DVR_SET_TELNET_CFG = 2030,
			NET_DVR_GET_RECORD_TIME = 2031,//get the recording time

			NET_DVR_GET_MULTI_STREAM_COMPRESSIONCFG = 3216,//Get multiStream configuration parameters
			NET_DVR_SET_MULTI_STREAM_COMPRESSIONCFG = 3217,//Set multiStream configuration parameters

			/// <summary>
			/// These values are converted through ushort but stay ordinary int enum members; they
			/// lie above 0x5000 and do not overlap the other commands.
			/// </summary>
			NET_MV_GET_HDD_USE_REC = (ushort)0x5335,
			NET_MV_GET_METADATA_VER = (ushort)0x5336,
			NET_MV_GET_METADATA_BYTIME = (ushort)0x5337,
			NET_MV_GET_CHANNEL_MODE = (ushort)0x5338,
			NET_MV_SET_CHANNEL_MODE = (ushort)0x5339,

			/*********************************My2 5000VT Command Begin â€“ 5000-5100*********************************/
			NET_DVR_SET_VCA_DETION_CFG = 5040,						//Discover moving object configuration
			NET_DVR_GET_VCA_DETION_CFG = 5041,						//Get motion object configuration

			NET_DVR_GET_DRAWFRAME_DISK_QUOTA_CFG = 6109,//high frame disk quota configuration, corresponding Data structure NET_DVR_DRAWFRAME_DISK_QUOTA_CFG
			NET_DVR_SET_DRAWFRAME_DISK_QUOTA_CFG = 6110,		//Set the high-frame disk quota configuration, corresponding Data structure NET_DVR_DRAWFRAME_DISK_QUOTA_CFG
			NET_DVR_GET_UPNP_CFG = 6111,//Get/set UPnP configuration parameters, corresponding Data structure NET_DVR_UPNP_CFG
			NET_DVR_SET_UPNP_CFG = 6112,
			NET_DVR_GET_POE_CFG = 6114,		//POE carrier technical parameters. This command is issued only to POE interface of front-end equipment. The new Data structure NET_DVR_POE_CFG_V50 (old Data structure is NET_DVR_POE_CFG, I hope you don’t use it in the new application). The POE power value (NET_DVR_POE_CURRENT_ADAPTER command value will be migrated to exception parameters NET_DVR_HANDLEEXCEPTION_V30 structure (Low 16 Bits, the upper 16 Bits reserved power, 802.3af power half).
			NET_DVR_SET_POE_CFG = 6115,
			NET_DVR_GET_CUSTOM_PRO_CFG = 6116,	//Get user-defined parameters of the protocol, through communication interface (NET_DVR_PLATFORM_INFO structure of communications.bySelfAdapt=1) to obtain configuration of front end.
			NET_DVR_GET_POE_CHANNEL_ADD_MODE = 6124,  //POE channel access mode. This command is issued only to front-end equipment of POE. Note: If POE channel POE interface is triggered to start configuration, the device does not refresh to offline. To refresh the device configuration and state properly, it is suggested to execute POE Image interface configuration, then NET_DVR_POE_STATUS_CFG interface configuration.
			NET_DVR_SET_POE_CHANNEL_ADD_MODE = 6125,
			NET_DVR_GET_N_PLUS_ONE_WORK_MODE = 6168,
			NET_DVR_SET_N_PLUS_ONE_WORK_MODE = 6169,

			/* Macro definition suitable for My 2.0 protocol Begin/ LeNet/LeCloud*/
			NET_DVR_GET_EXCEPTIONCFG_V40 = 6177,	//get/set device exception parameters, corresponding to the structure of NET_DVR_EXCEPTION_V40, NET_DVR_EXCEPTION_V30 will expand handleType and disposition in it.
			NET_DVR_SET_EXCEPTIONCFG_V40 = 6178,
			NET_DVR_GET_PICCFG_V40 = 6179,	//get/set digital channel image
			NET_DVR_SET_PICCFG_V40 = 6180,
			NET_DVR_GET_ALARMINCFG_V40 = 6181,	//get/set alarm input parameters, corresponding to NET_DVR_ALARMINCFG_V40 structure
			NET_DVR_SET_ALARMINCFG_V40 = 6182,
			NET_DVR_GET_IPALARMINCFG_V40 = 6183,	//get digital channel alarm input parameters
			NET_DVR_GET_IPALARMOUTCFG_V40 = 6185,	//Get digital channel alarm output parameters
			NET_DVR_GET_USERCFG_V40 = 6187,
			NET_DVR_SET_USERCFG_V40 = 6188,// Set user extended configuration, when in a big cache, it can do the cross-cache copy. To ensure the network is smooth, please use with configuring NET_DVR_GET/SET_INTERVAL_TIME.
			NET_DVR_GET_WORK_STATUS = 6189,		//Get the working status DVR
			NET_DVR_GET_JPEG_CAPTURE_CFG_V40 = 6190,
			NET_DVR_SET_JPEG_CAPTURE_CFG_V40 = 6191,
			NET_DVR_GET_HDGROUP_CFG_V40 = 6192,// Get the disk group capacity
			NET_DVR_SET_HDGROUP_CFG_V40 = 6193,
			NET_DVR_ADD_DEVICE = 6216,// device's login through, heartbeat mode monitoring from the device's online and offline status.
			NET_DVR_DEL_DEVICE = 6217,
			NET_DVR_GET_N_PLUS_ONE_DEVICE_INFO = 6222,

			/*PortPowerInfomation(SDK_V40)*/
			NET_DVR_GET_PORTPOWERMODE = 51001,
			NET_DVR_SET_PORTPOWERMODE = 51002,
			NET_DVR_GET_PORTPOWERVALUE = 51003,
			NET_DVR_GET_SCREEN_OUTPUTMENUCFG = 51004,
			NET_DVR_SET_SCREEN_OUTPUTMENUCFG = 51005,
			NET_DVR_GET_BUZZERCTRL_CFG = 51101,//Get/set buzzer control parameters (Only N200 /L200)
			NET_DVR_SET_BUZZERCTRL_CFG = 51102,
			NET_DVR_GET_ACCESS_IPCAM_CFG = 51105,		//Get the IPC configuration of non-standard temperature control which connected by NVR
			NET_DVR_GET_WEB_LOGIN_ENCRYPT_STR = 51106,//Get encrypted string parameters

			/*Mobile Monitoring Configuration Command, L200C/L200D*/
			NET_DVR_GET_MB_POWERCTRLPARA = 8000,//Get power control parameters of port
			NET_DVR_SET_MB_POWERCTRLPARA = 8001,//Set power control parameters of port
			NET_DVR_GET_AUTOBACKUPPARA = 8002,	//Get automatic backup configuration parameters
			NET_DVR_SET_AUTOBACKUPPARA = 8003,//Set automatic backup configuration parameters
			NET_DVR_GET_MB_GPSPARA = 8004,//Get GPS configuration parameters
			NET_DVR_SET_MB_GPSPARA = 8005,//Set GPS configuration parameters
			NET_DVR_GET_MB_SENSORINPARA = 8006,	//Get sensor configuration parameters
			NET_DVR_SET_MB_SENSORINPARA = 8007,//Get sensor configuration parameters
			NET_DVR_GET_GSENSORPARA = 8008,	//Get gsensor configuration parameters
			NET_DVR_SET_GSENSORPARA = 8009,//Set gsensor configuration parameters
			NET_DVR_GET_MB_DOWNLOADSVRPARA = 8010,	//Get downloads server configuration parameters
			NET_DVR_SET_MB_DOWNLOADSVRPARA = 8011,//Set downloaded server configuration parameters
			NET_DVR_GET_PLATERECOG_PARA = 8012,//Get plate number identification parameters
			NET_DVR_SET_PLATERECOG_PARA = 8013,//Set plate number identification parameters
			NET_DVR_GET_ENFORCESYS_PARA = 8014,//Get enforcement system configuration parameters
			NET_DVR_SET_ENFORCESYS_PARA = 8015,//Set enforcement configuration parameters


			/************************************Removed the Big Data Command **************************************/
			NET_MV_GET_LASTSETUP_TIME = 51006,
			NET_MV_GET_VEHICLE_CFG = 51007,
			NET_MV_SET_VEHICLE_CFG = 51008,
			NET_MV_GET_RECORD_DELAYTIME = 51009,
			NET_MV_SET_RECORD_DELAYTIME = 51010,
			/* New Command */
			NET_MV_GET_FRONTPANEL_CFG = 51015,
			NET_MV_SET_FRONTPANEL_CFG = 51016,
			NET_MV_GET_EVENTHANDLE_CFG = 51017,
			NET_MV_SET_EVENTHANDLE_CFG = 51018,
			NET_MV_GET_ALARMHANDLE_CFG = 51019,
			NET_MV_SET_ALARMHANDLE_CFG = 51020,
			NET_MV_GET_GSENSORALARM_CFG = 51021,
			NET_MV_SET_GSENSORALARM_CFG = 51022,
			NET_MV_GET_ACCELERATION_CFG = 51023,
			NET_MV_SET_ACCELERATION_CFG = 51024,
			/*extend, enhancement*/                                  
			NET_MV_GET_ADVANCEDUSER_CFG = 51025,
			NET_MV_SET_ADVANCEDUSER_CFG = 51026,
			NET_MV_GET_USERLOCKED_CFG = 51027,
			NET_MV_SET_USERLOCKED_CFG = 51028,
			NET_MV_SET_NEWPASSWORD = 51029,
			NET_MV_GET_CELLULAR_STREAM_LIMIT = 51030,
			NET_MV_SET_CELLULAR_STREAM_LIMIT = 51031,
			NET_MV_GET_STREAM_EMBEDINFO = 51032,
			NET_MV_SET_STREAM_EMBEDINFO = 51033,
			NET_MV_GET_STREAM_TRANSMISION_MODE = 51036,
			NET_MV_SET_STREAM_TRANSMISION_MODE = 51037,
			NET_MV_GET_GLOBAL_OSDTYPE = 51038,
			NET_MV_SET_GLOBAL_OSDTYPE = 51039,
			NET_MV_GET_EVENT_THRESHOLD = 51040,
			NET_MV_SET_EVENT_THRESHOLD = 51041,
			NET_MV_GET_DISCOVERY_CFG = 51042,
			NET_MV_SET_DISCOVERY_CFG = 51043,
			NET_MV_GET_AUDIO_SETUP_CFG = 51044,
			NET_MV_SET_AUDIO_SETUP_CFG = 51045,
			NET_MV_GET_HEALTH_STATUS = 51046,
			NET_MV_GET_RECDATA_MANAGE_CFG = 51047,
			NET_MV_SET_RECDATA_MANAGE_CFG = 51048,
			NET_MV_GET_WIFI_SERVER_EXTRA_CFG = 51049,
			NET_MV_SET_WIFI_SERVER_EXTRA_CFG = 51050,
			NET_MV_GET_CELLULAR_DISCOVERY_SVC_CFG = 51051,
			NET_MV_SET_CELLULAR_DISCOVERY_SVC_CFG = 51052,
			NET_MV_GET_IPC_SPECIAL_FUNC_CFG = 51053,
			NET_MV_SET_IPC_SPECIAL_FUNC_CFG = 51054,
			NET_MV_GET_IPC_DEV_INFO = 51055,
			NET_MV_GET_ALARM_STATUS_INFO = 51056,
			NET_MV_GET_J1939_CFG = 51057,
			NET_MV_SET_J1939_CFG = 51058,
			NET_MV_GET_ANALOG_INPUT_CFG = 51059,	//Get analog input parameters
			NET_MV_SET_ANALOG_INPUT_CFG = 51060,

			NET_MV_GET_OVERLAY_STATUS = 51065,		//Get test overlay status
			NET_MV_SET_OVERYAY_STATUS = 51066,
			NET_MV_GET_ALARM_STATE = 51067,			//Get alarm status
			NET_MV_GET_VIDEOMODE = 51068,				//For Video Mode Selection
			NET_MV_SET_VIDEOMODE = 51069,
			NET_MV_GET_STORE_MEDIA_CFG = 51071,   //Get NAND/emmc storage configuration
			NET_MV_SET_STORE_MEDIA_CFG = 51072,   //Set NAND/emmc storage configuration
		}

		public enum NET_SDK_DOWNLOAD_TYPE
		{
			NET_SDK_DOWNLOAD_CERT = 0, // Certificate
			NET_SDK_DOWNLOAD_IPC_CFG_FILE = 1,
			NET_SDK_DOWNLOAD_BASELINE_SCENE_PIC = 2, //Underlying scene diagram
			NET_SDK_DOWNLOAD_VQD_ALARM_PIC = 3, //VQD alarm image
			NET_SDK_DOWNLOAD_CONFIGURATION_FILE = 4,
			NET_SDK_DOWNLOAD_SCENE_CONFIGURATION_FILE = 5, //Scene profile
			NET_SDK_DOWNLOAD_FILE_FORM_DB = 6, //Get the file from the database
			NET_SDK_DOWNLOAD_TME_FILE = 7, //Thermal calibration file
			NET_SDK_DOWNLOAD_VEHICLE_BLACKWHITELST_FILE = 8, //Vehicle black-and-white list file
			NET_SDK_DOWNLOAD_GUID_FILE = 9,
			NET_SDK_DOWNLOAD_FILE_FORM_CLOUD = 10, //Download the file from the cloud
			NET_SDK_DOWNLOAD_PICTURE = 11, //Download the image
			NET_SDK_DOWNLOAD_VIDEO = 12, //Download video
			NET_DVR_DOWNLOAD_SCREEN_FILE = 13, //Downloading a unified screen control file
			NET_SDK_DOWNLOAD_PUBLISH_MATERIAL = 14, //Downloading a release of material
			NET_SDK_DOWNLOAD_THERMOMETRIC_FILE = 15, //Download temperature measurement file
			NET_SDK_DOWNLOAD_LED_CHECK_FILE = 16,
			NET_SDK_DOWNLOAD_CERTIFICATE_BLACK_LIST_TEMPLET = 18, //Download Certificate Blacklist Template
			NET_SDK_DOWNLOAD_SECURITY_CFG_FILE = 22, //Download configuration file security parameters
			NET_SDK_DOWNLOAD_LOG_FILE = 99
		}

		public enum NET_SDK_UPLOAD_TYPE
		{
			UPGRADE_CERT_FILE = 0,
			UPLOAD_CERT_FILE = 1,
			UPLOAD_SECURITY_CFG_FILE = 41,
		}
		#endregion

		/*
		 * Firmware upgrade status
		 */
		public enum FirmwareUpgradeStatus
		{
			/// <summary>
			/// Returned by NET_DVR_GetUpgradeState; -1 reports that the state could not be read,
			/// not the upgrade's own result.
			/// </summary>
			Failed = -1,
			Success = 1,
			IsUpgrading = 2,
			FailedUpgrading = 3,
			NetworkDisconnected = 4,
			Rebooting = 5,
			Uploaded = 6,
		}

		public enum SdkError
		{
			/* no error */
			NoError = 0,

			/* Common */
			Credentials = 1,
			InsufficientPrivileges = 2,
			NotInitialized = 3,
			InvalidChannelNumber = 4,
			VideoConnectionsMaxedOut = 5,
			InvalidVersion = 6,
			NetworkConnectionFailed = 7,
			NetworkSendError = 8,
			NetworkReceiveError = 9,
			NetworkReceiveTimeout = 10,
			NetworkBadData = 11,
			OrderError = 12,
			OperationNotAllowed = 13,
			CommandTimeout = 14,
			BadSerialPortNumber = 15,
			BadAlarmPortNumber = 16,
			ParameterError = 17,
			ChannelException = 18,
			NoHardDisk = 19,
			BadDiskNumber = 20,
			DiskFull = 21,
			DiskError = 22,
			NotSupported = 23,
			Busy = 24,
			FailedToModify = 25,
			PasswordFormatError = 26,
			DiskFormattingInProgress = 27,
			DvrNoResources = 28,
			DvrOperationFailed = 29,
			CouldntOpenPcAudio = 30,
			PcAudioBusy = 31,
			InvalidTime = 32,
			NoFile = 33,
			FileCreationError = 34,
			FileOpenFailed = 35,
			OperationNotFinished = 36,
			FailedToGetVideoTime = 37,
			PlayFailure = 38,
			FileFormatError = 39,
			DirectoryPathError = 40,
			ResourceAllocationError = 41,
			AudioCardError = 42,
			BufferTooSmall = 43,
			CreateSocketError = 44,
			SetSocketError = 45,
			MaxNumberStreamsAllowedBySdk = 46,
			UserDoesntExist = 47,
			FlashWriteError = 48,
			FirmwareUpgradeFailed = 49,
			DecoderCardInitialized = 50,
			PlayerFailed = 51,
			MaxNumberUsersLoggedIntoDvr = 52,
			CouldntGetIpAndMacAddress = 53,
			NoEncoding = 54,
			IpMismatch = 55,
			MacAddressMismatch = 56,
			UpgradeLanguageMismatch = 57,
			MaximumPlayerNumber = 58,

			//Error in backup
			NotEnoughBackupSpace = 59,
			NoBackupDevice = 60,
			PictureBitsError = 61,
			PictureDimensionError = 62,
			PictureSizeError = 63,
			LoadPlayerSDKFailed = 64,
			LoadPlayerSDKProcError = 65,
			LoadSdkFailed = 66,
			LoadSdkProcError = 67,
			SdkInvokeError = 68,
			VoiceMonopolized = 69,
			JoinMulticastFailed = 70,
			CreateLogDirectoryError = 71,
			BindSocketError = 72,
			SocketHasbeenDisconnected = 73,
			UserIdIsBeingUsed = 74,
			SocketListenError = 75,
			ApplicationError = 76,
			WriteFileFailed = 77,
			CannotFormatReadOnlyDisk = 78,
			UserNameAlreadyExists = 79,
			DeviceTypeError = 80,
			LanguageError = 81,
			ParameterVersionError = 82,
			IPCameraIsOffline = 83,
			RtspSdkError = 84,
			ConversionSDKError = 85,
			IPCameraCountOverflow = 86,
			ParameterModeError = 88,
			InvalidCommunication = 151,
			UserLocked = 153,// Users have been automatically locked due to overtime 
			PasswordComplexityError = 251,

			/* RTSP error  */
			RtspGetPortFailed = 407,
			RtspDescribeSendTimeout = 411,
			RtspDescribeSendError = 412,
			RtspDescribeReceiveTimeout = 413,
			RtspDescribeReceiveDataLost = 414,
			RtspDescribeReceiveError = 415,
			RtspDescribeServerError = 416,
			RtspSetupSendTimeout = 421,
			RtspSetupSendError = 422,
			RtspSetupReceiveTimeout = 423,
			RtspSetupReceiveDataLost = 424,
			RtspSetupReceiveError = 425,
			RtspSetupOverMaxChannel = 426,
			RtspPlaySendTimeout = 431,
			RtspPlaySendError = 432,
			RtspPlayReceiveTimeout = 433,
			RtspPlayReceiveDataLost = 434,
			RtspPlayReceiveError = 435,
			RtspPlayServerError = 436,
			RtspTeardownSendTimeout = 441,
			RtspTeardownSendError = 442,
			RtspTeardownReceiveTimeout = 443,
			RtspTeardownReceiveDataLost = 444,
			RtspTeardownReceiveError = 445,
			RtspTeardownServerError = 446,
			/* Player library */
			PlayM4NoErrorPlayM4 = 500,
			PlayM4InputParameterIsInvalid = 501,//Interface call player incorrect input parameters
			PlayM4FunctionCalledOutOfOrder = 502,//The interface call occurs in an error. If you call the 'open' interface repeatedly, this error code will be returned, in this particular situation the file will not be destroyed by any impact, suggestion that you continue to perform other operations normally.
			PlayM4TimerError = 503,//The error may occur when the decoder timer created fails
			PlayM4DecodeVideoError = 504,//The error deletes the timer while the decode is illegal.
			PlayM4DecodeAudioError = 505,					   //There is no audio input stream
			PlayM4AllocMemoryError = 506,			//The memory that the player software need to allocate
			PlayM4OpenFileError = 507,				//If the player opens the file or cannot find the file you specified, the error will be returned.
			PlayM4CreateObjError = 508,				//If the player failed when create a multimedia timer, event, thread or mutex, the error will be returned.
			PlayM4CreateDdrawError = 509,			//If the player failed when create the overlay Surface, etc, the error will be returned.
			PlayM4CreateOffScreenError = 510,		//If the player failed when create OffScreen Surface, etc, the error will be returned.
			PlayM4BufferOverflow = 511,				//When the input data stream is too large, the buffer overflow error.
			PlayM4CreateSoundError = 512,			//The error will be returned if a volume adjustment failed.
			PlayM4SetVolumeError = 513,				//The error will be returned if a volume adjustment failed.
			PlayM4SupportFileOnly = 514,			//Player failed to set the interface, which only set the interface can only play a file
			PlayM4SupportStreamOnly = 515,			//Player failed to set the interface, which only set the interface can only play a stream
			PlayM4SystemNotSupported = 516,
			PlayM4FileHeaderUnknown = 517,
			PlayM4VersionIncorrect = 518,
			PlayM4InitDecoderError = 519,
			PlayM4CheckFileError = 520,
			PlayM4InitTimerError = 521,
			PlayM4BltError = 522,
			PlayM4UpdateError = 523,
			PlayM4OpenFileErrorMultiple = 524,
			PlayM4OpenFileErrorVideo = 525,
			PlayM4JpegCompressionError = 526,
			PlayM4ExtractNotSupported = 527,
			PlayM4ExtractDataError = 528,
		}

		[Serializable]
		[StructLayout(LayoutKind.Sequential)]
		public struct structOSDCoordinate
		{
			public ushort TopLeftX;
			public ushort TopLeftY;
		}

		[Serializable]
		[StructLayout(LayoutKind.Sequential)]
		public struct PictureConfigShelter
		{
			public short PictureHideTopLeftX;
			public short PictureHideTopLeftY;
			public short PictureHideWidth;
			public short PictureHideHeight;
		}
	}
}
