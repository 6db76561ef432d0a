using System;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Text;

namespace EvsaNia.Vendors.Hikvision
{
	// SDK structures shared with the device manager, which declares the same layouts in its Sdk
	// class (018 DeviceManager/Sdk.cs); the drivers of this assembly use these copies.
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

		/// <summary>The fields as a DateTime; throws when they are not a valid date.</summary>
		public DateTime AsDateTime
		{
			get { return new DateTime(Year, Month, Day, Hour, Minute, Second); }
		}

		/// <summary>Whether the fields make a valid date and time (a device reports zeros when it has none).</summary>
		public bool IsValidDateTime
		{
			get
			{
				return Year >= 1 && Year <= 9999 && Month >= 1 && Month <= 12
					&& Day >= 1 && Day <= DateTime.DaysInMonth(Year, Month)
					&& Hour >= 0 && Hour < 24 && Minute >= 0 && Minute < 60 && Second >= 0 && Second < 60;
			}
		}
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
	[StructLayout(LayoutKind.Sequential)]
	public class NET_DVR_DEVICECFG_V40 : INET_DVR_DEVICECFG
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

	[Serializable]
	[StructLayout(LayoutKind.Sequential)]
	public struct NET_DVR_GET_STREAM_UNION
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 492)]
		byte[] _info;

		/// <summary>The union read as an IP channel (stream type 0: the channel is taken from an IP device directly).</summary>
		public NET_DVR_IPCHANINFO IPChanInfo
		{
			get
			{
				IntPtr p = Marshal.AllocHGlobal(_info.Length);
				try
				{
					Marshal.Copy(_info, 0, p, _info.Length);
					return (NET_DVR_IPCHANINFO)Marshal.PtrToStructure(p, typeof(NET_DVR_IPCHANINFO));
				}
				finally
				{
					Marshal.FreeHGlobal(p);
				}
			}
			set
			{
				if (_info == null)
					_info = new byte[492];
				IntPtr p = Marshal.AllocHGlobal(_info.Length);
				try
				{
					Marshal.Copy(_info, 0, p, _info.Length);
					Marshal.StructureToPtr(value, p, false);
					Marshal.Copy(p, _info, 0, _info.Length);
				}
				finally
				{
					Marshal.FreeHGlobal(p);
				}
			}
		}
	}

	[Serializable]
	[StructLayout(LayoutKind.Sequential)]
	public struct NET_DVR_IPADDR
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
		public byte[] IpV4;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
		public byte[] Ipv6;

		public string IpAddress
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
	public struct NET_DVR_IPDEVINFO_V31
	{
		public byte Enable;
		public byte ProtocolType;
		public byte EnableQuickAdd;
		public byte IpcValue;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.NAME_LEN)]
		private byte[] _userName;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.PASSWORD_LEN)]
		private byte[] _password;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_DOMAIN_NAME)]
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

	/// <summary>The IP devices and IP channels of a recorder's IP table, whichever SDK version filled it.</summary>
	public interface INET_DVR_IPPARACFG
	{
		NET_DVR_IPDEVINFO_V31[] IPDevInfo { get; }
		NET_DVR_IPCHANINFO[] IPChanInfo { get; }
	}

	[Serializable]
	public struct NET_DVR_IPPARACFG_V40 : INET_DVR_IPPARACFG
	{
		public int Size;
		public int GroupNum;
		public int NoAnalogChan;
		public int NoIpChan;
		public int StartIpChan;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_IP_DEVICE_V40)]
		public byte[] _analogChanEnable;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_IP_DEVICE_V40)]
		public NET_DVR_IPDEVINFO_V31[] IPDevInfo;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_IP_DEVICE_V40)]
		public NET_DVR_STREAM_MODE[] StreamMode;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
		public byte[] byRes;

		NET_DVR_IPDEVINFO_V31[] INET_DVR_IPPARACFG.IPDevInfo { get { return IPDevInfo; } }

		/// <summary>The channels' IP channel entries, one per StreamMode entry (read from its union).</summary>
		public NET_DVR_IPCHANINFO[] IPChanInfo
		{
			get
			{
				NET_DVR_IPCHANINFO[] channels = new NET_DVR_IPCHANINFO[StreamMode.Length];
				for (int i = 0; i < StreamMode.Length; i++)
				{
					channels[i] = StreamMode[i].UnionStreamTypeInfo.IPChanInfo;
				}
				return channels;
			}
			set
			{
				for (int i = 0; i < value.Length && i < StreamMode.Length; i++)
				{
					StreamMode[i].UnionStreamTypeInfo.IPChanInfo = value[i];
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
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_NETWORK_CARD)]
		public NET_DVR_ETHERNET_MULTI[] NICCardCfg;
		public NET_DVR_IPADDR ManageHost1IpAddr;
		public NET_DVR_IPADDR ManageHost2IpAddr;
		public NET_DVR_IPADDR _alarmHostIp;
		public ushort ManageHost1Port;
		public ushort ManageHost2Port;
		public ushort _alarmHostPort;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_DOMAIN_NAME)]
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

		public string IpAddress { get { return _dvrIP.IpAddress; } }
		public string IpAddressMask { get { return _dvrSubnetMask.IpAddress; } }
		public bool EnableDHCP { get { return UseDhcp != 0; } }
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
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_BOND_NUM)]
		public NET_DVR_ONE_BONDING[] OneBonding;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
		byte[] reserve40;
	}

	[Serializable]
	public struct NET_DVR_ONE_BONDING
	{
		public byte Mode;
		public byte UseDhcp;
		public byte MasterCard;
		public byte Status;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_NETWORK_CARD)]
		public byte[] BondEth;
		public NET_DVR_ETHERNET_V30 EtherNet;
		public NET_DVR_IPADDR GatewayIpAddr;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
		byte[] reserve;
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
	public struct NET_DVR_SCHEDTIME
	{
		public byte StartHour;
		public byte StartMin;
		public byte StopHour;
		public byte StopMin;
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
}
