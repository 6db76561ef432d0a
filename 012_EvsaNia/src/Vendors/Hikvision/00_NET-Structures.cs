/*
 * Declares managed copies of native device-SDK structures, plus one enum of download types, so
 * that P/Invoke marshaling can copy them to and from unmanaged memory byte for byte. Each struct's
 * native layout is fixed by its field order, its field types and the SizeConst of each inline
 * array. Reserved byte arrays pad the structs out to the byte offsets and sizes the native side
 * uses. Larger records such as alarms and results embed smaller ones like points, polygons,
 * rectangles, PTZ data and time stamps, so resizing a small struct shifts the offsets of every
 * struct that contains it. The nint fields carry raw native buffer addresses that the marshaler
 * does not follow.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms;

namespace EvsaNia.Vendors.Hikvision;

[Serializable]
public struct NET_DVR_SMART_SEARCH_PARAM
{
    public byte ChannelNumber;
    /// <summary>
    /// The three reserved bytes after the one-byte ChannelNumber put StartTime at offset 4.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)] private byte[] Reserved1;
    public DvrTime StartTime;

    public DvrTime EndTime;


    /// <summary>
    /// This is an inline block of 96 * 64 = 6144 bytes, so the array must hold 6144 elements; an
    /// array shorter than SizeConst makes Marshal.StructureToPtr throw.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 96 * 64)] public byte[] MotionScope;

    public byte Sensitivity;
    /// <summary>
    /// Sensitivity and these 11 reserved bytes together close the struct with 12 bytes.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)] private byte[] Reserved2;
}

[Serializable]
public struct NET_DVR_SMART_SEARCH_RET
{
    public DvrTime StartTime;
    public DvrTime EndTime;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)] private byte[] Reserved2;
}

[Serializable]
public struct NET_DVR_SNMPv3_USER
{
    /// <summary>
    /// Names and passwords travel as fixed byte buffers, so text has to be encoded into 32 or 16
    /// bytes before marshaling; the layout comes to 72 bytes.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)] public byte[] UserName;
    public byte SecLevel;

    /** 1:MD5 2:SHA*/
    public byte Authtype;

    /** 1:DES 2:AES*/
    public byte Privtype;
    /// <summary>
    /// SecLevel, Authtype, Privtype and these 5 bytes fill offsets 32 to 39, so Authpass starts at
    /// offset 40 and Privpass at 56.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)] public byte[] byRes;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
    public byte[] Authpass;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
    public byte[] Privpass;
}

/// <summary>
/// Two ushorts, one byte and 7 reserved bytes give a 12-byte record.
/// </summary>
[Serializable]
public struct NET_DVR_SPARE_DISK_PARAM
{
    public ushort PDSlot;
    public ushort ArrayID;
    public byte SpareType;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)] private byte[] byRes;
}

/// <summary>
/// Two uints around two 32-byte buffers give 72 bytes; ID is inline, not a pointer to a string.
/// </summary>
[Serializable]
public struct NET_DVR_STREAM_INFO
{
    public uint Size;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)] public byte[] ID;

    public uint Channel;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)] private byte[] Res;
}

[Serializable]
public struct NET_DVR_STREAM_MODE
{
    public byte StreamType;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)] private byte[] byRes;
    public NET_DVR_GET_STREAM_UNION UnionStreamTypeInfo;
}

[Serializable]
public struct NET_DVR_SYSTEM_DATETIME_CFG
{
    public uint Size;
    public byte DateFormat;
    public byte TimeFormat;
    public byte DispWeek;
    public byte DateFormatAbility;
    public byte TimeFormatAbility;
    /// <summary>
    /// The 55 reserved bytes bring the struct to 4 + 5 + 55 = 64 bytes.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 55)] private byte[] byRes;
}

/// <summary>
/// The three nint buffers are native addresses, and the marshaler copies only the address, so image
/// data must be read separately, for example with Marshal.Copy using the matching length field.
/// Because nint is pointer-sized, the struct's size differs between 32-bit and 64-bit processes.
/// Going by the field comments, temperatures are scaled by 100, so a stored 3650 reads as 36.50.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential)]
public struct NET_DVR_THERMOMETRY_ALARM
{
    public int Size;
    public int Channel;
    public byte RuleID;

    /** NET_THERMOMETRY_UNIT目前只有半球是怎么支持温度校准*/
    public byte ThermometryUnit;
    /// <summary>
    /// RuleID and ThermometryUnit sit at offsets 8 and 9, so this short lands on offset 10 and
    /// PtzInfo starts at offset 12.
    /// </summary>
    public short PresetNo;
    /** @brief PTZ信息*/
    public NET_PTZ_INFO PtzInfo;
    /** 报警级别0 – 1级,1 – 2级,2 – 3级, 3 - 4级*/
    public byte AlarmLevel;
    /** 报警规则类型, 0 – 最高温度,1 – 最低温度,2 – 平均温度,3 – 温差*/
    public byte AlarmType;
    /** 报警规则*/
    public byte AlarmRule;
    /** 校准类型 0-点测温 1-框测温 2-线测温 3-多边形框测温*/
    public byte RuleCalibType;
    /** 0-框温差 1-线温差 2-点温差*/
    public NET_VCA_POINT VcaPoint;
    /** 报警目标区域，保存的是温度值（乘以100）*/
    public NET_VCA_POLYGON VcaRegion;
    /** 设定的报警阈值（乘以100，精确到小数点后两位）*/
    public float RuleTemperature;
    /** 当前温度（乘以100，精确到小数点后两位）*/
    public float CurrTemperature;
    /** 图片数据大小*/
    public int PicLen;
    /** 热成像图片大小*/
    public int ThermalPicLen;
    /** 热图数据大小*/
    public int ThermalInfoLen;
    /** 图片数据缓存*/
    public nint pPicBuff;
    /** 热成像图片缓存*/
    public nint pThermalPicBuff;
    /** 热图数据缓存*/
    public nint pThermalInfoBuff;
    /** 最高温度坐标*/
    public NET_VCA_POINT VcaHighestPoint;
    /** 容差温度，保存的是温度值（乘以100）*/
    public float ToleranceTemperature;
    /** 抗误报时间*/
    public int AlertFilteringTime;
    /** 抗误报时间*/
    public int AlarmFilteringTime;
    /** 温度突变，检测周期*/
    public int TemperatureSuddenChangeCycle;
    /** 温度突变，检测值 保存的是温度值（乘以100，精确到小数点后两位）*/
    public float TemperatureSuddenChangeValue;
    /** NET_PIC_TRANS_TYPE*/
    public byte PicTransType;
    /** 保留*/
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)] public byte[] byRes1;
    /** 可见光通道号*/
    public int VisibleChannel;
    /** 指挥中信息，相对时间*/
    public int RelativeTime;
    /** 指挥中信息，绝对时间*/
    public int AbsTime;

    /** 报警规则温度*/
    public float AlarmRuleTemperature;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
    private byte[] byRes;
}

/// <summary>
/// VcaPoint and VcaRegion are inline arrays of exactly two structs each: 2 * 8 = 16 bytes of points
/// and 2 * 84 = 168 bytes of polygons. Arrays with fewer than two elements cannot be marshaled out.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential)]
public struct NET_DVR_THERMOMETRY_DIFF_ALARM
{
    /** 结构体大小*/
    public int Size;
    /** 热成像通道*/
    public int Channel;
    /** 规则ID*/
    public byte AlarmIdId1;
    /// <summary>
    /// The two rule-id bytes sit at offsets 8 and 9, which keeps PresetNo on offset 10.
    /// </summary>
    public byte AlarmIdId2;
    /** 预置点号*/
    public short PresetNo;
    /** 报警级别0 – 1级,1 – 2级,2 – 3级, 3 - 4级*/
    public byte AlarmLevel;
    /** 报警规则类型, 0 – 最高温度,1 – 最低温度,2 – 平均温度,3 – 温差*/
    public byte AlarmType;
    /** 报警规则*/
    public byte AlarmRule;
    /** 校准类型 0-点测温 1-框测温 2-线测温 3-多边形框测温*/
    public byte RuleCalibType;
    /** 0-框温差 1-线温差 2-点温差*/
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
    public NET_VCA_POINT[] VcaPoint;
    /** 报警目标区域，保存的是温度值（乘以100）*/
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
    public NET_VCA_POLYGON[] VcaRegion;
    /** 设定的报警阈值（乘以100，精确到小数点后两位）*/
    public float RuleTemperature;
    /** 当前温度（乘以100，精确到小数点后两位）*/
    public float CurrTemperature;
    /** PTZ信息*/
    public NET_PTZ_INFO PtzInfo;
    /** 热图报警抓拍图片数据大小*/
    public int PicLen;
    /** 热成像图片大小*/
    public int ThermalPicLen;
    /** 热图数据大小*/
    public int ThermalInfoLen;
    /** 图片数据缓存*/
    public nint pPicBuff;
    /** 热成像图片缓存*/
    public nint pThermalPicBuff;
    /** 热图数据缓存*/
    public nint pThermalInfoBuff;
    /** NET_THERMOMETRY_UNIT目前只有半球是怎么支持温度校准*/
    public byte byThermometryUnit;
    /** NET_PIC_TRANS_TYPE*/
    public byte byPicTransType;
    /** 预留字节*/
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
    public byte[] Reserv1;

    /** 容差温度，保存的是温度值（乘以100）*/
    public float ToleranceTemperature;

    /** 抗误报时间*/
    public int AlarmFilteringTime;
    /** 保留字节*/
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 52)]
    public byte[] Reserv2;
}


/// <summary>
/// Six uints give 24 bytes, with each date or time part as a full 32-bit value and no milliseconds.
/// </summary>
[Serializable]
public struct NET_DVR_TIME
{
    public uint dwYear;
    public uint dwMonth;
    public uint dwDay;
    public uint dwHour;
    public uint dwMinute;
    public uint dwSecond;
}

public struct NET_DVR_TIMEPOINT
{
    public uint Month;
    public uint Week;
    public uint Day;
    public uint Hour;
    public uint Minute;
}

/// <summary>
/// Year takes offsets 0 and 1, the five date and time bytes take 2 to 6, and the private res byte
/// at 7 puts MilliSec on offset 8, for 12 bytes in total.
/// </summary>
[Serializable]
public struct NET_DVR_TIME_V30
{
    public short Year;
    public byte Month;
    public byte Day;
    public byte Hour;
    public byte Minute;

    public byte Second;
    private byte res;

    public short MilliSec;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)] private byte[] byRes;

}

[Serializable]
public struct NET_DVR_TIMING_CAPTURE
{
    public NET_DVR_JPEGPARA JpegPara;
    public int PicInterval;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)] private byte[] Res;
}

[Serializable]
public struct NET_DVR_TI_ATM_DATA_PACKAGE_PRIBRIDGE_T
{
    public NET_DVR_TI_STRING_T Identifiers; 	//分割符
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
    private byte[] res;//保留
}

/// <summary>
/// PresetRevertDelay sits on offset 2, the five following bytes take offsets 4 to 8, and 11
/// reserved bytes end the record at 20 bytes.
/// </summary>
[Serializable]
public struct NET_DVR_TI_HANDLE_CALLPTZ_T
{
    public byte CallPreset;	// 调用预置点，值为1表示调用，0表示不调用
    public byte PresetNo;		// 预置点号，目前指定为1号预置点
    public ushort PresetRevertDelay;	// 调用1号预置点之后，延迟一段时间恢复到原始位置，单位为秒
    public byte EnablePresetRevert;		// 是否复位到原先的预置点, 为1表示复位到原先的预置点，为0表示复位到预设1号预置点
    public byte CallCruise;		// 调用巡航
    public byte CruiseNo;			// 巡航号
    public byte CallTrack;		// 调用转到
    public byte TrackNo;			// 转到号
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
    private byte[] res;			//保留
}

/// <summary>
/// 64 + 4 + 1 + 11 gives an 80-byte record.
/// </summary>
[Serializable]
public struct NET_DVR_TI_HANDLE_CHANNEL_T
{
    /// <summary>
    /// One byte stands for each channel, starting at index 0; setting TriggerRecChannel[2] = 1
    /// marks channel 3.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
    public byte[] TriggerRecChannel;		//需要触发录像的通道号，从第一个字节（低位）开始设置。第一字节为1，表示需要触发第1个通道录像；否则表示不触发第1通道录像。其余的依此类推
    public uint RecDelayTime;						//视频录像延时时间
    public byte NotDelay;									//无视视频录像延时时间，进行录像
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
    private byte[] res;											//	保留
}

/// <summary>
/// Three 32-byte arrays after a uint give 100 bytes, with one byte for each alarm output.
/// </summary>
[Serializable]
public struct NET_DVR_TI_HANDLE_EXCEPTION_T
{
    public uint ExceptionType;	// 异常类型，参考：NET_DVR_TI_EVENT_TYPE
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
    public byte[] AlmOutTrigger;		//	触发报警输出号，记录PC可以触发的报警输出的通道号，可以触发直接需要输出通道的字节号在该字段中置1
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
    public byte[] IPAlmOutTrigger;	//		触发报警输出号，记录NVR可以触发的报警输出的通道号，可以触发直接需要输出通道的字节号在该字段中置1，不能联动设备通过NVR上传的报警输出
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
    private byte[] res;			//保留
}

/// <summary>
/// HandlePTZ holds 64 records of 20 bytes, which is 1280 bytes. With the 80-byte channel part, the
/// 100-byte exception part and 80 reserved bytes, the struct totals 1540 bytes.
/// </summary>
[Serializable]
public struct NET_DVR_TI_HANDLE_T
{
    public NET_DVR_TI_HANDLE_CHANNEL_T HandleChannel;	//联动通道结构体
    public NET_DVR_TI_HANDLE_EXCEPTION_T HandleException;	//联动异常结构体
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
    public NET_DVR_TI_HANDLE_CALLPTZ_T[] HandlePTZ; // 联动PTZ，数组下标代表通道号，数组元素值表示具体值，dwSize表示元素个数	，参考NET_DVR_TI_HANDLE_CALLPTZ_EX_T
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 80)]
    private byte[] res;					//保留
}

/// <summary>
/// Sequential layout inserts 3 padding bytes after DeviceType so that DeviceID sits on offset 4.
/// The 19 bytes of fields round up to 20.
/// </summary>
[Serializable]
public struct NET_DVR_TI_INPUT
{
    public byte DeviceType;			// 设备类型，0：电子支付设备（或者说是：银行终端设备），1：密码键盘，2：签名板
    public uint DeviceID;				// 设备ID，会分配唯一的字符串（该字段会在预览界面新增一个设备通道选择下拉菜单，不同的选择会显示对应的数据）
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
    private byte[] reserve;			// 保留	11字节
}

[Serializable]
public struct NET_DVR_TI_INPUT_MODE_T
{
    /// <summary>
    /// The three leading reserved bytes put ReceiveMode at offset 3, right before the union at
    /// offset 4.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
    private byte[] res3;		//	保留，3个字节数组
    public byte ReceiveMode;		//	接收读取模式: 0-不做处理，1-读满长度，2-读定长度，3-读定字符
    public ConnectParamUnion UConnectParam;		//	连接参数	读不同长度部分参数
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
    private byte[] res12;		//保 留12个字节数组
}

/// <summary>
/// StringMode and StringFormat, 2 reserved bytes, the 32-byte Code buffer at offset 4 and 4
/// trailing bytes make 40 bytes.
/// </summary>
[Serializable]
public struct NET_DVR_TI_STRING_T
{
    public byte StringMode;		//	字符串模式， 0：忽略，1：开始，2：结束，3：开始和结束，4：包含
    public byte StringFormat;	//		字符串类型（保留）
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
    private byte[] res2;		//	保留，2个字节数组
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
    private byte[] Code;		//		字符串编码（不超过31个字符）
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    private byte[] res4;		//	保留，4个字节数组
}

/// <summary>
/// Twelve port-state records are stored inline, followed by 200 reserved bytes.
/// </summary>
[Serializable]
public struct NET_DVR_UPNP_NAT_STATE
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
    public NET_DVR_UPNP_PORT_STATE[] UpnpPortMappingState;    // 端口映射状态
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)] private byte[] byRes;
}

[Serializable]
public struct NET_DVR_UPNP_PORT
{
    public ushort Enable;
    public ushort ExtPort;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)] private byte[] byRes;
}

/// <summary>
/// Enabled, the two ports and Status fill offsets 0 to 11, so NatExternalIp starts at offset 12.
/// </summary>
[Serializable]
public struct NET_DVR_UPNP_PORT_STATE
{
    public uint Enabled;

    public ushort InternalPort;

    public ushort ExternalPort;

    public uint Status;
    public NET_DVR_IPADDR NatExternalIp;
    public NET_DVR_IPADDR NatInternalIp;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] private byte[] byRes;
}

/// <summary>
/// VDInfo has 128 slots whatever Count holds, so the marshaled size does not depend on Count.
/// </summary>
[Serializable]
public struct NET_DVR_VD_LIST
{
    public uint Size;
    public uint Count;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
    public NET_DVR_VD_INFO[] VDInfo;


}

/// <summary>
/// The 5 reserved bytes after AllocStatus put HVDSlotSize at offset 8, for a 16-byte record.
/// </summary>
[Serializable]
public struct NET_DVR_VD_SLOT
{

    public ushort VDSlot;
    public byte AllocStatus; // 0 - Not Allocated; 1 - Allocated
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)] private byte[] byRes;
    public uint HVDSlotSize;
    public uint LVDSlotSize;
}

/// <summary>
/// This is a 48-byte record: CustomInfo starts at offset 16, VehicleLogoRecogInt16 at 32 and the 14
/// reserved bytes at 34.
/// </summary>
[Serializable]
public struct NET_DVR_VEHICLE_INFO
{
    public int Index;
    public byte VehicleType;
    public byte ColorDepth;
    public byte Color;
    public byte RadarState;
    public short peed;
    public short Length;
    public byte IllegalType;
    public byte VehicleLogoRecog;
    public byte VehicleSubLogoRecog;
    public byte VehicleModel;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
    public byte[] CustomInfo;
    public short VehicleLogoRecogInt16;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
    public byte[] Res3;
}

public struct NET_DVR_VGAPARA
{
    public ushort Resolution;
    public ushort Frequency;
    public uint Brightness;
}

[Serializable]
public struct NET_DVR_VICOLOR
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    public NET_DVR_COLOR[] Color;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    public NET_DVR_SCHEDTIME[] HandleTime;
}

/// <summary>
/// NET_DVR_VOOUT is 10 bytes, so VideoOut takes 40 bytes from offset 4 and VGAParam starts at
/// offset 44 with four 8-byte entries.
/// </summary>
public struct NET_DVR_VIDEOOUT_V30
{
    public uint Size;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public NET_DVR_VOOUT[] VideoOut;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public NET_DVR_VGAPARA[] VGAParam;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
    public NET_DVR_MATRIXPARA_V30[] MatrixParam;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
    private byte[] Reserved;
}

/// <summary>
/// Per-channel values are unpacked by shifting: channel 1 is Brightness &amp; 0xFF, channel 2 is
/// (Brightness &gt;&gt; 8) &amp; 0xFF, and channel 4 is Brightness &gt;&gt; 24. The struct takes 36
/// bytes.
/// </summary>
public struct NET_DVR_VIDEO_EFFECT
{
    public uint Brightness;	//亮度值，数据值从低位到高位分别代表通道1、通道2、通道3、通道4，取值0-255
    public uint Contrast;		//对比度
    public uint Saturation;	//饱和度
    public uint Hue;				//色度

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
    private byte[] Reserved;			//保留字节
}

/// <summary>
/// 4 + 2 + 146 puts struCustomizeMode at offset 152, and with its 36 bytes plus 60 reserved the
/// whole struct is 248 bytes.
/// </summary>
public struct NET_DVR_VIDEO_INPUT_EFFECT
{
    public uint dwSize;						//结构体总大小
    public ushort wEffectMode;		//图像采集效果模式，保留
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 146)]
    private byte[] byRes1;				//保留字节
    public NET_DVR_VIDEO_EFFECT struCustomizeMode;	//自定义效果模式（保留）
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
    private byte[] byRes2;				//保留字节
}

[Serializable]
public struct NET_DVR_VILOST_V40
{
    public int EnableVideoLoss;

    //  bit0-bit31 对应 1-32路  0-不上传中心，1-上传报警中心
    public HANDLEEXCEPTION_V40 HandleException;

    public int MaxRelAlarmOutChanNum;
    /// <summary>
    /// This is an inline block of 8 * 512 + 32 = 4128 ints, which is 16512 bytes, so the array
    /// needs exactly 4128 elements to marshal out.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = (8 * 512 + 32))]
    public int[] VdlAlarmOutput;

    public SCHEDULETIME_V40 VidlossAlarmSchedule;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)] private byte[] Res;
}

/// <summary>
/// hWnd is pointer-sized, so the offsets of the fields after it and the total size depend on
/// process bitness.
/// </summary>
[Serializable]
public struct NET_DVR_VOD_PARA
{
    public uint Size;
    public NET_DVR_STREAM_INFO IDInfo;
    public DvrTime BeginTime;
    public DvrTime EndTime;
    public nint hWnd;
    public byte DrawFrame;
    public byte LinkMode;
    private byte Res1;
    public byte StreamType;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)] private byte[] Res;
    public byte SingleChanDecodeMode;
}

public struct NET_DVR_VOOUT
{
    public byte VideoFormat;
    public byte MenuAlphaValue;
    public ushort ScreenSaveTime;
    public ushort VideoOutputOffset;
    public ushort VideoOutputBrightness;
    public byte StartMode;
    public byte EnableScaler;
}

/// <summary>
/// pImage is only a native address; the picture bytes have to be copied out using dwPicDataLen.
/// </summary>
[Serializable]
public struct NET_DVR_VQD_ALARM
{
    public int dwSize;
    public int dwRelativeTime;
    public int dwAbsTime;//Device absolute time
    public NET_VCA_DEV_INFO DeviceInfo;
    public int dwEventType; // 0- 截面一致性（场景变更异常）
    public float fThreshold;
    public int dwPicDataLen; // 图片数据大小，dwPicLen为0时该字段无效
    public nint pImage;// 图片数据地址，当dwPicLen为0，为值
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
    public byte[] byRes;
}

[Serializable]
public struct NET_DVR_WEB_LOGIN_ENCRYPT_STR
{
    public uint Size;
    public short EncryptType;
    public short EncryptStrLen;
    /// <summary>
    /// WebLoginEncryptStr is a fixed 128-byte buffer whatever EncryptStrLen holds.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
    public byte[] WebLoginEncryptStr;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
    private byte[] Res;
}

/// <summary>
/// Enabled plus 3 reserved bytes put VideoBitrate at offset 8, and the struct totals 48 bytes.
/// </summary>
public struct NET_DVR_ZEROCHANCFG
{
    public uint Size;
    public byte Enabled;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
    public byte[] Reserved1;
    public uint VideoBitrate;
    public uint VideoFrameRate;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
    public byte[] Reserved2;
}

/// <summary>
/// PicInfo has six slots inline, separate from PicNum. IllegalInfoBuf is a raw native address whose
/// data the marshaler does not copy.
/// </summary>
[Serializable]
public struct NET_ITS_PLATE_RESULT
{
    public int Size;
    public int MatchNo;
    // 在进行车辆抓拍时使用，将多张图片进行匹配，匹配好的后输出车牌号码，相同的编号表示匹配
    public byte GroupNum;
    public byte PicNo;
    // 当前图片序号：与抓拍张数有关，每次抓拍（跟进触发次数和抓拍间隔），PicNo都是从1开始
    public byte SecondCam;
    public byte FeaturePicNo;
    public byte DriveChan;
    public byte VehicleType;
    public byte DetSceneID;
    public byte VehicleAttribute;
    public short IllegalType;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    public byte[] IllegalSubType;
    public byte PostPicNo;
    public byte ChanIndex;
    public short SpeedLimit;
    public byte ChanIndexEx;
    /// <summary>
    /// Counting from Size at offset 0, the fields before this byte end at offset 30, so this byte
    /// fills offset 31 and struPlateInfo starts at 32.
    /// </summary>
    private byte byRes2;	//保留2
    public NET_DVR_PLATE_INFO struPlateInfo;
    public NET_DVR_VEHICLE_INFO struVehicleInfo;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
    public byte[] MonitoringSiteID;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
    public byte[] DeviceID;
    public byte Dir;
    public byte DetectType;
    public byte RelaLaneDirectionType;
    public byte CarDirectionType;
    public int CustomIllegalType;
    public nint IllegalInfoBuf;
    public byte IllegalFormatType;
    public byte Pendant;
    public byte DataAnalysis;
    public byte YellowLabelCar;
    public byte DangerousVehicles;
    public byte PilotSafebelt;
    public byte CopilotSafebelt;
    public byte PilotSunVisor;
    public byte CopilotSunVisor;
    public byte PilotCall;
    public byte BarrierGateCtrlType;
    public byte AlarmDataType;
    public NET_DVR_TIME_V30 SnapFirstPicTime;
    public int IllegalTime;	//违章时间(预排序后的时间)
    public int PicNum;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
    public NET_ITS_PICTURE_INFO[] PicInfo;
}

/// <summary>
/// An int plus eleven bytes plus 30 reserved bytes comes to 45 bytes, which int alignment rounds to
/// 48.
/// </summary>
[Serializable]
public struct NET_MV_IPC_SPECIAL_FUNC_CFG
{
    public int Size;
    public byte IrMode;			// 补光灯模式
    public byte AutoDefog;		// 自动去雾
    public byte AutoDayNight;	// 自动日夜转换
    public byte MirrorMode;		// 镜像模式
    public byte RotateMode;		// 旋转模式
    public byte AnalogCamName;	// 摄像机名称
    public byte AnalogTimeFormat;	// 时间格式
    public byte AnalogDateFormat;	// 日期格式
    public byte AnalogWeek;		// 周期数如何显示
    public byte EnableCamera;		// 是否启用摄像机
    public byte IpcMode;			// IPC线模式（黑白，彩色）
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
    private byte[] byRes;		// 保留
}


/// <summary>
/// Three floats, an int and 4 reserved bytes make a 20-byte record.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential)]
public struct NET_PTZ_INFO
{
    public float Pan;
    public float Tilt;
    public float Zoom;
    public int Focus;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    private byte[] byRes;
}

/// <summary>
/// The first 17 members take the implicit values 0 to 16, then come the explicit 0x12 = 18, 0x16 =
/// 22 and 0x63 = 99, so no member has 17 or 19 to 21. Inserting a member before
/// NET_SDK_DOWNLOAD_LED_CHECK_FILE would shift every later implicit value.
/// </summary>
public enum NET_SDK_DOWNLOAD_TYPE
{
    /** SSL证书*/
    NET_SDK_DOWNLOAD_CERT,
    /** IPC升级配置文件*/
    NET_SDK_DOWNLOAD_IPC_CFG_FILE,
    /** 联网车辆基准背景图片*/
    NET_SDK_DOWNLOAD_BASELINE_SCENE_PIC,
    /** 视频质量诊断报警图片*/
    NET_SDK_DOWNLOAD_VQD_ALARM_PIC,
    /** 上传整机配置文件*/
    NET_SDK_DOWNLOAD_CONFIGURATION_FILE,
    /** 联网车辆场景切换参数文件*/
    NET_SDK_DOWNLOAD_SCENE_CONFIGURATION_FILE,
    /** BS数据库采集数据*/
    NET_SDK_DOWNLOAD_FILE_FORM_DB,
    /** 湖北掌握分析导出文件*/
    NET_SDK_DOWNLOAD_TME_FILE,
    /** 车辆黑白名单批量导入配置文件*/
    NET_SDK_DOWNLOAD_VEHICLE_BLACKWHITELST_FILE,
    /** GUID文件*/
    NET_SDK_DOWNLOAD_GUID_FILE,
    /** 从云端获取配置文件*/
    NET_SDK_DOWNLOAD_FILE_FORM_CLOUD,
    /** 图片下载*/
    NET_SDK_DOWNLOAD_PICTURE,
    /** 视频下载*/
    NET_SDK_DOWNLOAD_VIDEO,
    /** 屏幕下载文件*/
    NET_DVR_DOWNLOAD_SCREEN_FILE,
    /** 发布素材*/
    NET_SDK_DOWNLOAD_PUBLISH_MATERIAL,
    /** 热成像测温配置参数*/
    NET_SDK_DOWNLOAD_THERMOMETRIC_FILE,
    /** LED点检图片*/
    NET_SDK_DOWNLOAD_LED_CHECK_FILE,
    /** 证书模板黑名单下载*/
    NET_SDK_DOWNLOAD_CERTIFICATE_BLACK_LIST_TEMPLET = 0x12,
    /** 门禁安全模块配置文件*/
    NET_SDK_DOWNLOAD_SECURITY_CFG_FILE = 0x16,
    /** 汇聚日志（智能检索文件）*/
    NET_SDK_DOWNLOAD_LOG_FILE = 0x63
}

/// <summary>
/// An 84-byte polygon plus 8 bytes makes 92 bytes.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential)]
public struct NET_VCA_AREA
{
    public NET_VCA_POLYGON Region;
    public byte Sensitivity;
    /**< 检测目标条件，参考NET_VCA_DETECTION_TYPE，bit0~2分别对应人体、车辆和保留位，bit3 - 目标面积，bit4-目标宽高比，置0：不过滤（默认检测人+车），置1：开启按位过滤*/
    public byte DetectionTarget;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
    public byte[] Reserved;
}

/// <summary>
/// Port is a signed short, so port numbers above 32767 come out negative; casting to ushort
/// recovers them, for example -1 becomes 65535.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential)]
public struct NET_VCA_DEV_INFO
{
    public NET_DVR_IPADDR DevIP;
    public short Port;
    public byte Channel;
    public byte IvmsChannel;
}

/// <summary>
/// A size int, four flag bytes and 4 reserved bytes make 12 bytes.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential)]
public struct NET_VCA_DRAW_MODE
{
    public int Size;
    public byte DspAddTarget;
    public byte DspAddRule;
    public byte DspPicAddTarget;
    public byte DspPicAddRule;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    private byte[] byRes;
}

/// <summary>
/// pBuffer1 and pBuffer2 are native addresses that the marshaler copies only as numbers. The 3
/// reserved bytes after SmartEnable realign the record before VcaHumanFeature.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential)]
public struct NET_VCA_FACESNAP_RESULT
{
    public int Size;
    public int RelativeTime;
    public int AbsoluteTime;
    public int FacePicID;
    public int FaceScore;
    public NET_VCA_TARGET_INFO VcaTargetInfo;
    public NET_VCA_RECT VcaRect;
    public NET_VCA_DEV_INFO DevInfo;
    public int FacePicLen;
    public int BackgroundPicLen;
    public byte SmartEnable;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
    private byte[] byRes;
    public NET_VCA_HUMAN_FEATURE VcaHumanFeature;
    public float StayDuration;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 36)]
    private byte[] byRes1;
    public nint pBuffer1;
    public nint pBuffer2;
}

/// <summary>
/// An 84-byte polygon, a short and 6 reserved bytes make 92 bytes.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential)]
public struct NET_VCA_GET_UP
{
    public NET_VCA_POLYGON Region;
    public short Duration;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
    public byte[] Reserved;
}

/// <summary>
/// The polygon, a float and 4 reserved bytes make 92 bytes.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential)]
public struct NET_VCA_HIGH_DENSITY
{
    public NET_VCA_POLYGON Region;
    public float Density;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public byte[] Reserved;
}

/// <summary>
/// Three bytes plus 13 reserved bytes make 16 bytes.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential)]
public struct NET_VCA_HUMAN_FEATURE
{
    public byte AgeGroup; // 参考VCA库，获取的值在[1, 8]，实际年龄/100
    public byte Sex;
    public byte EyeGlass;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13)] private byte[] byRes;
}

/// <summary>
/// The polygon, a short, three bytes and 3 reserved bytes make 92 bytes.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential)]
public struct NET_VCA_INTRUSION
{
    public NET_VCA_POLYGON Region;
    public short Duration;
    public byte Sensitivity;
    public byte Rate;
    public byte DetectionTarget;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
    public byte[] Reserved;
}

/// <summary>
/// Two 8-byte points make 16 bytes.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential)]
public struct NET_VCA_LINE
{
    public NET_VCA_POINT StartPoint;
    public NET_VCA_POINT EndPoint;
}

/// <summary>
/// The polygon, a short and 6 reserved bytes make 92 bytes.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential)]
public struct NET_VCA_LOITER
{
    public NET_VCA_POLYGON Region;
    public short Duration;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
    public byte[] Reserved;
}

/// <summary>
/// The polygon, a short and 6 reserved bytes make 92 bytes.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential)]
public struct NET_VCA_PARKING
{
    public NET_VCA_POLYGON Region;
    public short Duration;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
    public byte[] Reserved;
}

[Serializable]
[StructLayout(LayoutKind.Sequential)]
public struct NET_VCA_POINT
{
    public float X;
    public float Y;
}

/// <summary>
/// Vertices always takes 10 points, so the record is 4 + 10 * 8 = 84 bytes. The array must be
/// allocated with 10 entries even when PointNumber is smaller.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential)]
public struct NET_VCA_POLYGON
{
    public int PointNumber;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
    public NET_VCA_POINT[] Vertices;
}

/// <summary>
/// A 16-byte line, a short and 6 reserved bytes make 24 bytes.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential)]
public struct NET_VCA_REACH_HIGH
{
    public NET_VCA_LINE Line;
    public short Duration;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
    public byte[] Reserved;
}

[Serializable]
[StructLayout(LayoutKind.Sequential)]
public struct NET_VCA_RECT
{
    public float X;
    public float Y;
    public float Width;
    public float Height;
}

/// <summary>
/// The eight rule records are stored inline, so VcaOneRule must hold exactly eight elements before
/// marshaling out.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential)]
public struct NET_VCA_RULECFG
{
    public int Size;
    public byte PicProType;     // 抓拍图片处理方式, 0-不处理（默认,保持以前的方式）, 1-上传并保存报警抓拍图片(设置该字段后，老字段APP会失效),2-保存
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
    private byte[] byRes;
    public NET_DVR_JPEGPARA PictureParam;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    public NET_VCA_ONE_RULE[] VcaOneRule;
}


/// <summary>
/// pAppendInfo and pImage are raw native addresses; the image bytes are found through PicDataLen.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential)]
public struct NET_VCA_RULE_ALARM
{
    public int Size;
    public int RelativeTime;
    public int AbsTime;
    public NET_VCA_RULE_INFO RuleInfo;
    public NET_VCA_TARGET_INFO TargetInfo;
    public NET_VCA_DEV_INFO DevInfo;
    public int PicDataLen;		// 图片大小
    public byte PicType;
    public byte RelAlarmPicNum;
    public byte Smart;
    public byte PicTransType;
    public int AlarmID;
    public short DevInfoIvmsChannelEx;
    public byte RelativeTimeFlag;
    /** 是否开启报警数据上传中心*/
    public byte AppendInfoUploadEnabled;
    public nint pAppendInfo;
    public nint pImage;// 图片
}

/// <summary>
/// The polygon, a float and 4 reserved bytes make 92 bytes.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential)]
public struct NET_VCA_RUN
{
    public NET_VCA_POLYGON Region;
    public float Distance;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public byte[] Reserved;
}

/// <summary>
/// The polygon, a short, one byte and 5 reserved bytes make 92 bytes.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential)]
public struct NET_VCA_SCANNER
{
    public NET_VCA_POLYGON Region;
    public short Duration;
    public byte Sensitivity;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
    public byte[] Reserved;
}

/// <summary>
/// A 4-byte header followed by two 16-byte rectangles makes 36 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[Serializable]
public struct NET_VCA_SIZE_FILTER
{
    public byte Active;
    public byte Mode;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
    private byte[] byRes;
    public NET_VCA_RECT VcaMiniRect;
    public NET_VCA_RECT VcaMaxRect;
}
