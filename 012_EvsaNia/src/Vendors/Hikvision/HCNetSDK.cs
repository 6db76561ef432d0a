using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Xml.Serialization;
using EvsaNia.Vendors.Hikvision.FaceDetection;

namespace EvsaNia.Vendors.Hikvision
{
    #region NetSDK.cs
    /// <summary>
    /// 设备工作模式
    /// </summary>
    public enum NetWorkingMode
    {
        /// <summary>
        /// 网络容错
        /// </summary>
        NetFaultTolerance = 0,
        /// <summary>
        /// 负载均衡
        /// </summary>
        LoadBalance = 1,
        /// <summary>
        /// 多地址模式
        /// </summary>
        MultiAddress = 2
    }

    /// <summary>
    /// 渲染信息类型
    /// </summary>
    [FlagsAttribute]
    public enum PLAYM4_PRIDATA_RENDER
    {
        /// <summary>智能分析数据</summary>
        PLAYM4_RENDER_ANA_INTEL_DATA = 0x00000001,
        /// <summary>动态侦测信息</summary>
        PLAYM4_RENDER_MD = 0x00000002,
        /// <summary>坐标点显示信息 通过解码回调送给调用者</summary>
        PLAYM4_RENDER_ADD_POS = 0x00000004,
        /// <summary>图片叠加信息</summary>
        PLAYM4_RENDER_ADD_PIC = 0x00000008,
        /// <summary>烟火检信息</summary>
        PLAYM4_RENDER_FIRE_DETCET = 0x00000010,
        /// <summary>温度信息</summary>
        PLAYM4_RENDER_TEM = 0x00000020
    }

    /// <summary>
    /// 渲染信息类型的二级分类
    /// </summary>
    public enum PLAYM4_PRIDATA_RENDER_SUB
    {
        /// <summary>画框显示温度告警信息</summary>
        PLAYM4_RENDER_TEM_OVERLAY_REGION_BOX = 0x1,
        /// <summary>画线显示温度告警信息</summary>
        PLAYM4_RENDER_TEM_OVERLAY_REGION_LINE = 0x2,
        /// <summary>打点显示温度告警信息</summary>
        PLAYM4_RENDER_TEM_OVERLAY_REGION_POINT = 0x4,
        /// <summary>全部显示</summary>
        PLAYM4_RENDER_TEM_OVERLAY_ALL_REGION = 0x7
    }

    /// <summary>
    /// 录像分辨率
    /// </summary>
    public enum RecordResolutionCodeEnum
    {
        /// <summary>704x576</summary>
        _4CIF = 3,
        /// <summary>704x486</summary>
        DCIF = 0,
        /// <summary>480x576</summary>
        _2CIF = 4,
        /// <summary>352x288</summary>
        CIF = 1,
        /// <summary>176x144</summary>
        QCIF = 2
    }

    /// <summary>
    /// 录像画质
    /// </summary>
    public enum RecordQualityCodeEnum
    {
        /// <summary>最好</summary>
        Best = 0,
        /// <summary>次好</summary>
        Better = 1,
        /// <summary>较好</summary>
        Good = 2,
        /// <summary>一般</summary>
        Average = 3,
        /// <summary>较差</summary>
        Bad = 4,
        /// <summary>差</summary>
        Worse = 5
    }

    /// <summary>
    /// 录像设置类型
    /// </summary>
    public enum RecordSettingCode
    {
        /// <summary>计划录像设置</summary>
        Schedule = 0,
        /// <summary>辅码流录像设置</summary>
        SubStream = 1,
        /// <summary>事件触发录像设置</summary>
        Event = 2,
        /// <summary>延时录像设置</summary>
        Timelapse = 3
    }

    /// <summary>
    /// 参数类型
    /// </summary>
    public enum ParameterTypeEnum
    {
        /// <summary>延时录像参数</summary>
        TimeLapse = 0,
        /// <summary>计划录像参数</summary>
        Schedule = 1
    }

    /// <summary>
    /// 录像方式的帧率类型
    /// </summary>
    public enum RecordingHostFrameRateTypeEnum
    {
        /// <summary>固定帧率</summary>
        Fixed = 0,
        /// <summary>变帧率</summary>
        Variable = 1
    }

    /// <summary>
    /// 录像策略类型
    /// </summary>
    public enum RecordingTypeEnum
    {
        /// <summary>连续录像</summary>
        Always = 0,
        /// <summary>移动侦测录像</summary>
        MotionDetection = 1,
        /// <summary>报警录像</summary>
        AlarmRecording = 2,
        /// <summary>混合报警（移动侦测或者报警）录像</summary>
        MotionOrAlarm = 3,
        /// <summary>混合报警（移动侦测和报警）录像</summary>
        MotionAndAlarm = 4,
        /// <summary>命令触发录像</summary>
        Command = 5,
        /// <summary>低码率通道的连续录像</summary>
        ControlLowQueue = 6,
        /// <summary>低码率通道的事件录像。流同时开启时使用的是它们录像参数中的最高帧率和最大码率，硬盘空间优先从低码率的主流（备份）通道分配</summary>
        ControlLowQueueEvent = 7,
        /// <summary>低码率通道的连续录像。流同时开启时使用的是它们录像参数中的最高帧率和最大码率，硬盘空间优先从高码率通道分配</summary>
        ControlHighQueueEvent = 8,
        /// <summary>任意事件触发录像（移动侦测或者报警）</summary>
        AnyEvent = 9,
        /// <summary>通用事件触发录像（对应海康平台的事件代理）</summary>
        OemEvent = 10
    }

    /// <summary>
    /// 录像监控
    /// </summary>
    [Serializable]
    public struct RecordingHost
    {
        /// <summary>用户设置以下属性</summary>
        public byte SubAlarmType;

        /// <summary>未预定义的属性</summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        private byte[] byRes1;

        /// <summary>录像结束时间，为0表示保持参数设定值 _NET_DVR_TIME_EX_</summary>
        public NET_DVR_TIME_EX RecordEndTime;

        /// <summary>未预定义的属性</summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 240 - 124)]
        private byte[] byRes;
    }

    /// <summary>
    /// 搜索命令
    /// </summary>
    public enum SearchCommand
    {
        /// <summary>
        /// The members are not in numeric order and 0x08 has no name, so a raw value read back from
        /// a search result may not map to any member. All (0xff) sits above every other code, and
        /// Text (0xfe) sits just below it. Both still fit in one byte, so either can be narrowed to
        /// a byte field without loss.
        /// </summary>
        All = 0xff,
        /// <summary>连续录像</summary>
        Schedule = 0x00,
        /// <summary>移动侦测录像</summary>
        MotionDetection = 0x01,
        /// <summary>报警触发录像</summary>
        Alarm = 0x02,
        /// <summary>报警或移动侦测录像</summary>
        AlarmOrMotion = 0x03,
        /// <summary>报警与移动侦测同时录像</summary>
        AlarmAndMotion = 0x04,
        /// <summary>命令触发录像</summary>
        CommandTrigger = 0x05,
        /// <summary>手动录像</summary>
        ManuallyRecord = 0x06,
        /// <summary>VCA录像</summary>
        VcaRecord = 0x07,
        /// <summary>智能低码流时间录像</summary>
        ContLq = 0x09,
        /// <summary>高码流或事件录像</summary>
        ContHqOrEvent = 0x0a,
        /// <summary>低码流或事件录像</summary>
        ContLqOrEvent = 0x0b,
        /// <summary>任意事件录像</summary>
        AnyEvent = 0x0c,
        /// <summary>OEM事件触发录像</summary>
        OemEvent = 0x0d,
        /// <summary>文本录像</summary>
        Text = 0xfe
    }

    /// <summary>
    /// 搜索状态
    /// </summary>
    public enum SearchResponse
    {
        /// <summary>成功</summary>
        Success = 1000,
        /// <summary>未找到文件</summary>
        FileNotFound = 1001,
        /// <summary>正在查找文件</summary>
        IsFinding = 1002,
        /// <summary>没有更多的文件，查找结束</summary>
        NoMoreFiles = 1003,
        /// <summary>查找文件时异常</summary>
        FileException = 1004,
    }

    /// <summary>
    /// 搜索录像文件参数。PlayM4/HPR接防盗主机(报警喇叭)中的透明通道参数
    /// </summary>
    [Serializable]
    public struct Search_OHParam_ByValue
    {
        /// <summary>防区编号</summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] PanelNum;

        /// <summary>未预定义的属性</summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512 - 340)]
        private byte[] byRes;
    }

    /// <summary>
    /// 传感器报警联动
    /// </summary>
    [Serializable]
    public struct SensorAlarm
    {
        /// <summary>触发输入通道号</summary>
        public int AlarmInputNo;

        /// <summary>触发报警输出号，bit0 表示报警输出1, bit1表示报警输出2，依此类推，HD800新增</summary>
        public int TrigerAlarmOutNum;

        /// <summary>触发相应的录像通道，bit0 表示触发录像通道 1, bit2表示触发录像通道2，依此类推</summary>
        public int TrigerRecordChanNum;
    }

    /// <summary>
    /// 定时合成单帧图片基准时间
    /// </summary>
    [Serializable]
    public struct SingleFramePdcTime
    {
        /// <summary>相对录像开始的时间 单位：秒</summary>
        public Int32 RelativeTime;

        /// <summary>通过该时间，从流信息里找到对应帧，只用于查找对应信息 PRIDEVIO time</summary>
        public Int32 AbsTime;

        /// <summary>预留</summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 92)]
        private byte[] byRes;
    }

    /// <summary>
    /// 静态合成图片的基准时间
    /// </summary>
    [Serializable]
    public struct StaticPdcTime
    {
        /// <summary>起始时间</summary>
        public NET_DVR_TIME tmStart;

        /// <summary>结束时间</summary>
        public NET_DVR_TIME tmEnd;

        /// <summary>预留</summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 92)]
        private byte[] byRes;
    }

    /// <summary>
    /// Default sequential layout: the field order and the reserved length set the native size. Do
    /// not reorder, insert or drop fields, or the offsets will no longer match the native
    /// structure.
    /// </summary>
    [Serializable]
    public struct NET_VCA_STICK_UP
    {
        /// <summary>
        /// Placed first, so the polygon's whole marshalled size comes before the scalar fields.
        /// </summary>
        public NET_VCA_POLYGON Region;   // 检测区域
        /// <summary>
        /// A 16-bit field. Widening it to int would shift Sensitivity and Reserved by two bytes.
        /// </summary>
        public short Duration;           // 报警持续时间
        /// <summary>
        /// One byte, so only values 0 to 255 can be represented.
        /// </summary>
        public byte Sensitivity;         // 灵敏度    
        /// <summary>
        /// 5 reserved bytes bring the tail after Region to 8 bytes (2 + 1 + 5). Callers should
        /// allocate a 5-byte array so the marshalled block keeps that length.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public byte[] Reserved;          // 预留
    }

    /// <summary>
    /// Same shape as NET_VCA_STICK_UP but without a sensitivity byte. The reserved array is one
    /// byte longer to keep the tail at 8 bytes.
    /// </summary>
    [Serializable]
    public struct NET_VCA_TAKE_LEFT
    {
        /// <summary>
        /// Keep Region as the first field; the duration and reserved bytes follow its marshalled
        /// size.
        /// </summary>
        public NET_VCA_POLYGON Region;   // 检测区域
        /// <summary>
        /// A 16-bit field, as in the other region rules, so the offsets stay aligned with the
        /// sibling structures.
        /// </summary>
        public short Duration;           // 报警持续时间
        /// <summary>
        /// 6 reserved bytes: 2 for Duration plus 6 gives the same 8-byte tail as the structures
        /// that carry a sensitivity byte.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] Reserved;          // 预留
    }

    /// <summary>
    /// One tracked target: a 32-bit identifier, its rectangle, then 4 reserved bytes. The field
    /// order fixes the offsets.
    /// </summary>
    [Serializable]
    public struct NET_VCA_TARGET_INFO
    {
        /// <summary>
        /// A signed 32-bit value at offset 0. Keep it as int so the rectangle stays at offset 4.
        /// </summary>
        public int ID;
        /// <summary>
        /// Marshalled inline, so its size decides where the 4 reserved bytes fall.
        /// </summary>
        public NET_VCA_RECT struRect;
        /// <summary>
        /// Private, so callers never fill it. Code that builds this struct for marshalling has to
        /// size it to 4 itself.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        private byte[] byRes;
    }

    /// <summary>
    /// Same layout as NET_VCA_STICK_UP: polygon, 16-bit duration, one sensitivity byte, 5 reserved
    /// bytes.
    /// </summary>
    [Serializable]
    public struct NET_VCA_TARRY
    {
        /// <summary>
        /// Must stay first; the field order is the native order.
        /// </summary>
        public NET_VCA_POLYGON Region;     // 检测区域
        /// <summary>
        /// Two bytes. Changing the type moves every later field.
        /// </summary>
        public short Duration;           // 报警持续时间
        /// <summary>
        /// One byte, range 0 to 255.
        /// </summary>
        public byte Sensitivity;         // 灵敏度    
        /// <summary>
        /// 2 + 1 + 5 = 8 bytes after Region, matching the other region-based rules.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public byte[] Reserved;          // 预留
    }

    /// <summary>
    /// 穿越方向
    /// </summary>
    public enum VCA_CROSS_DIRECTION
    {
        /// <summary>双向</summary>
        VCA_BOTH_DIRECTION = 0,
        /// <summary>由左至右</summary>
        VCA_LEFT_GO_RIGHT = 1,
        /// <summary>由右至左</summary>
        VCA_RIGHT_GO_LEFT = 2
    }

    /// <summary>
    /// 智能侦测事件子类型
    /// </summary>
    public enum VCA_DETECTION_MINOR_TYPE
    {
        /// <summary>越界侦测</summary>
        EVENT_VCA_TRAVERSE_PLANE = 1,
        /// <summary>区域入侵侦测</summary>
        EVENT_FIELD_DETECTION = 2,
        /// <summary>音频输入异常</summary>
        EVENT_AUDIO_INPUT_ALARM = 3,
        /// <summary>声强突变</summary>
        EVENT_SOUND_INTENSITY_ALARM = 4,
        /// <summary>人脸侦测</summary>
        EVENT_FACE_DETECTION = 5,
        /// <summary>虚焦侦测</summary>
        EVENT_VIRTUAL_FOCUS_ALARM = 6,
        /// <summary>场景变更侦测</summary>
        EVENT_SCENE_CHANGE_ALARM = 7,
        /// <summary>PIR报警</summary>
        EVENT_PIR_ALARM = 8,
        /// <summary>进入区域</summary>
        EVENT_ENTER_REGION = 9,
        /// <summary>离开区域</summary>
        EVENT_EXIT_REGION = 10,
        /// <summary>徘徊</summary>
        EVENT_LOITER = 11,
        /// <summary>人员聚集</summary>
        EVENT_PEOPLEGATHERING = 12,
        /// <summary>快速移动</summary>
        EVENT_FASTMOVING = 13,
        /// <summary>停车</summary>
        EVENT_PARKING = 14,
        /// <summary>物品遗留</summary>
        EVENT_UNATTENDED_BAGGAGE = 15,
        /// <summary>物品拿取</summary>
        EVENT_ATTENDEDBAGGAGE = 16,
        /// <summary>所有事件</summary>
        EVENT_ALL = 0xffff
    }

    /// <summary>
    /// The line-crossing rule. Its size follows from the line, a 4-byte direction, three single
    /// bytes and 37 reserved bytes.
    /// </summary>
    [Serializable]
    public struct NET_VCA_TRAVERSE_PLANE
    {
        /// <summary>
        /// A is stated to lie to the left of B, so the meaning of CrossDirection depends on the
        /// order in which the end points are stored.
        /// </summary>
        public NET_VCA_LINE PlaneBottom;                        // 截线AB的线段，A位于B左侧。当设备工作在周界场景下，使用此字段表示实际告警线    
        /// <summary>
        /// An enum with an int underlying type, so it marshals as 4 bytes, not 1. Changing the
        /// enum's base type would shrink this field and shift everything after it.
        /// </summary>
        public VCA_CROSS_DIRECTION CrossDirection;	            // 截线方向
        /// <summary>
        /// One byte, range 0 to 255.
        /// </summary>
        public byte Sensitivity;                                // 灵敏度    
        /// <summary>
        /// One byte; the height is limited to 0 to 255.
        /// </summary>
        public byte PlaneHeight;                                // 设置报警平面的高度
        /// <summary>
        /// Kept as a raw byte rather than an enum, so any value the device sends is preserved
        /// unchanged.
        /// </summary>
        public byte DetectionTarget;                            // 检测目标类型详见 VCA_DETECTION_TARGET
        /// <summary>
        /// 3 single-byte fields plus 37 reserved bytes make a 40-byte tail after the 4-byte
        /// direction.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 37)]
        public byte[] Reserved2;                                // 预留
    }

    /// <summary>
    /// Region-based rule with the same 8-byte tail as NET_VCA_STICK_UP (2 + 1 + 5).
    /// </summary>
    [Serializable]
    public struct NET_VCA_VIOLENT_MOTION
    {
        /// <summary>
        /// First field; the offsets of the rest depend on its marshalled size.
        /// </summary>
        public NET_VCA_POLYGON Region;	///< 检测区域
        /// <summary>
        /// Two bytes, kept 16-bit to match the sibling rule structures.
        /// </summary>
        public short Duration;          ///< 报警持续时间
        /// <summary>
        /// One byte, range 0 to 255.
        /// </summary>
        public byte Sensitivity;        ///< 灵敏度
        /// <summary>
        /// 5 reserved bytes. The array must be that long for the marshalled size to hold.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public byte[] Reserved;         ///< 预留
    };
    #endregion

    #region HCNetSDK.cs

    /// <summary>
    /// 通用错误码
    /// </summary>
    public enum Tvr60GenericErrors
    {
        /// <summary>无错误</summary>
        NoError = 0,
        /// <summary>未知问题</summary>
        UnknownError = 2,
        /// <summary>地址不正确</summary>
        InvalidUrl = 3,
        /// <summary>无效的参数</summary>
        InvalidParameters = 4,
        /// <summary>无内存</summary>
        OutOfMemory = 5,
        /// <summary>没有声音性能</summary>
        NoSoundCapabilities = 6,
        /// <summary>使用视频模式不支持</summary>
        UnsupportedVideoMode = 7,
        /// <summary>没找到源</summary>
        SourceNotFound = 8,
        /// <summary>不兼容的源</summary>
        IncompatibleSource = 9,
        /// <summary>视频源没有连接</summary>
        SourceNotConnected = 10,
        /// <summary>视频源已经连接</summary>
        SourceAlreadyConnected = 11,
        /// <summary>这个源不是一个声音源</summary>
        NotAudioSource = 12,
        /// <summary>这个源不是一个视频源</summary>
        NotVideoSource = 13,
        /// <summary>已经运行</summary>
        AlreadyPlaying = 14,
        /// <summary>还没有运行</summary>
        NotPlaying = 15,
        /// <summary>检测到参数的媒体类型的解码器但是没有安装</summary>
        InvalidMode = 16,
        /// <summary>在视频覆盖模式下使用DirectX（Direct Draw），【说明：模拟】</summary>
        DirectXmode = 17,
        /// <summary>该视频打印图片的操作正在执行，【说明：操作失败】</summary>
        Printing = 18,
        /// <summary>没有视频【说明：打开音频失败】</summary>
        NoVideo = 19,
        /// <summary>没有音频</summary>
        NoAudio = 20,
        /// <summary>没有检测到参数的媒体类型的解码器。</summary>
        DecoderNotFound = 21
    }

    /// <summary>
    /// GARNOFEN20摄像机制造者ID
    /// </summary>
    public enum Garnofen20CameraManufacturerType
    {
        /// <summary>Galtebex MPX</summary>
        GaltebexMpx = 0,
        /// <summary>松下</summary>
        Panasonic = 1,
        /// <summary>UltraView编码器</summary>
        UltraviewEncoder = 0x11,
        /// <summary>UltraView IP</summary>
        UltraviewIp = 0x12,
        /// <summary>CamPlus2</summary>
        Camplus2 = 0x13
    }

    /// <summary>
    /// IP摄像机制造者类型
    /// </summary>
    public enum GarnofenIPCameraManufacturerType
    {
        /// <summary>Galtebex MPX Sense摄像机</summary>
        Galtebex = 1,
        /// <summary>松下WV-NP502H带有继电器端口</summary>
        Panasonic = 2,
        /// <summary>Axis P3301-D</summary>
        Axis = 4,
        /// <summary>Arecont或Merit Lilin摄像机</summary>
        Arecont = 10,
        /// <summary>Acti摄像机</summary>
        ACTI = 11,
        /// <summary>UltraViewInc. encoders</summary>
        UltraviewEncoder = 16,
        /// <summary>PSIA IP摄像机</summary>
        Psia = 17,
        /// <summary>ONVIF IP摄像机</summary>
        Onvif = 18,
        /// <summary>Camplus2</summary>
        Camplus2 = 27,
        /// <summary>Ultraview IP摄像机</summary>
        UltraviewIP = 28,
        /// <summary>Legend IP 摄像机</summary>
        LegendIP = 30
    }

    /// <summary>
    /// PTZ命令
    /// </summary>
    public enum PtzCommand
    {
        /// <summary> 无效码 </summary>
        None = -1,

        #region 透传转义码
        /// <summary> 焦距 + </summary>
        ZoomIn = 11,
        /// <summary> 焦距 − </summary>
        ZoomOut = 12,
        /// <summary> 焦点 − </summary>
        FocusNear = 13,
        /// <summary> 焦点 + </summary>
        FocusFar = 14,
        /// <summary> 光圈 + </summary>
        IrisEnlarge = 15,
        /// <summary> 光圈 − </summary>
        IrisShrink = 16,
        /// <summary> 云台上仰 </summary>
        TiltUp = 21,
        /// <summary> 云台下俯 </summary>
        TiltDown = 22,
        /// <summary> 云台左转 </summary>
        PanLeft = 23,
        /// <summary> 云台右转 </summary>
        PanRight = 24,
        /// <summary> 云台上仰和左转 </summary>
        UpLeft = 25,
        /// <summary> 云台上仰和右转 </summary>
        UpRight = 26,
        /// <summary> 云台下俯和左转 </summary>
        DownLeft = 27,
        /// <summary> 云台下俯和右转 </summary>
        DownRight = 28,
        #endregion 透传转义码

        #region 预置功能扩展
        /// <summary> 设置预置点 </summary>
        PresetSet = 8,
        /// <summary> 转到预置点 </summary>
        PresetGoto = 39,
        #endregion 预置功能扩展
    }

    /// <summary>
    /// PTZ巡航命令
    /// </summary>
    public enum PTZCruiseCodeEnum
    {
        /// <summary>开始记录巡航</summary>
        STA_MEM_CRUISE = 34,
        /// <summary>停止记录巡航</summary>
        STO_MEM_CRUISE = 35,
        /// <summary>开始巡航</summary>
        RUN_CRUISE = 36
    }

    /// <summary>
    /// Ptz执行状态
    /// </summary>
    public enum PtzStartStop
    {
        /// <summary>开始执行</summary>
        Start = 0,
        /// <summary>结束执行</summary>
        Stop = 1,
    }

    /// <summary>
    /// Ptz预置点命令
    /// </summary>
    public enum PtzPreset
    {
        /// <summary>设置预置点</summary>
        Set = (int)PtzCommand.PresetSet,
        /// <summary>转到预置点</summary>
        Goto = (int)PtzCommand.PresetGoto
    }

    /// <summary>
    /// Two 32-bit floats in sequence, 8 bytes in all with no padding. X comes before Y, and
    /// swapping them would swap pan and tilt.
    /// </summary>
    [Serializable]
    public struct PTZPARAM
    {
        /// <summary>云台的水平位置（浮点型）</summary>
        public float fPTZPositionX;
        /// <summary>云台的垂直位置（浮点型）</summary>
        public float fPTZPositionY;
    }

    /// <summary>
    /// OSD坐标
    /// </summary>
    [Serializable]
    public struct structOSDCoordinate
    {
        /// <summary>
        /// Unsigned 16-bit, which covers the stated range of 212 to 768 with room to spare. The
        /// type does not enforce the range, so out-of-range values pass through unchanged.
        /// </summary>
        public UInt16 TopLeftX;//OSD像素点X坐标<212,768>
        /// <summary>
        /// The stated range is 57 to 576. As with X, nothing here rejects values outside it.
        /// </summary>
        public UInt16 TopLeftY;//OSD像素点Y坐标<57,576>
    }

    /// <summary>
    /// 隐私遮蔽参数
    /// </summary>
    [Serializable]
    public struct PictureConfigShelter
    {
        /// <summary>隐私遮蔽起点坐标X（宏块单位）</summary>
        public Int16 PictureHideTopLeftX;

        /// <summary>隐私遮蔽起点坐标Y（宏块单位）</summary>
        public Int16 PictureHideTopLeftY;

        /// <summary>隐私遮蔽区域宽度（宏块单位）</summary>
        public Int16 PictureHideWidth;

        /// <summary>隐私遮蔽区域高度（宏块单位）</summary>
        public Int16 PictureHideHeight;
    }

    /// <summary>
    /// 水印信息
    /// </summary>
    public struct WATERMARK_INFO
    {
        /// <summary>水印数据存储空间</summary>
        public IntPtr Watermark;
        /// <summary>水印数据字节数</summary>
        public UInt32 nSize;
        /// <summary>帧编号（第几帧提取的水印）</summary>
        public UInt32 nFrameNum;
        /// <summary>RSA验证是否正确</summary>
        public bool bRsaRight;
        /// <summary>保留</summary>
        public UInt32 nReserved;
    }

    /// <summary>
    /// 静态车辆品牌
    /// </summary>
    public enum VehicleBrand
    {
        /// <summary>AC SCHNITZER: 1025</summary>
        AC_Schnitzer = 1025,
        /// <summary>ALFA ROMEO: 1026</summary>
        Alfa_Romeo = 1026,
        /// <summary>ASTON MARTIN: 1027</summary>
        ASTONMARTIN = 1027,
        /// <summary>AUDI: 1028</summary>
        AUDI = 1028,
        /// <summary>Bentley Brasil: 1029</summary>
        BUFORI = 1029,
        /// <summary>Porsche: 1030</summary>
        PORSCHE = 1030,
        /// <summary>Buick: 1031</summary>
        BUICK = 1031,
        /// <summary>BJEV: 1032</summary>
        BEIJING = 1032,
        /// <summary>BAW: 1033</summary>
        BAW = 1033,
        /// <summary>BQ Weiwang: 1034</summary>
        BQWEIWANG = 1034,
        /// <summary>BQ Yinxiang: 1035</summary>
        BQYINXIANG = 1035,
        /// <summary>Benz: 1036</summary>
        BENZ = 1036,
        /// <summary>BMW: 1037</summary>
        BMW = 1037,
        /// <summary>Baojun: 1038</summary>
        BAOJUN = 1038,
        /// <summary>BAOLONG: 1039</summary>
        BAOLONG = 1039,
        /// <summary>BINLI: 1040</summary>
        BINLI = 1040,
        /// <summary>Brabus: 1041</summary>
        BRABUS = 1041,
        /// <summary>Bugatti: 1042</summary>
        BUGATTI = 1042,
        /// <summary>Honda: 1043</summary>
        HONDA = 1043,
        /// <summary>Peugeot: 1044</summary>
        PEUGEOT = 1044,
        /// <summary>BYD: 1045</summary>
        BYD = 1045,
        /// <summary>CHANGHE: 1046</summary>
        CHANGHE = 1046,
        /// <summary>Changfeng: 1047</summary>
        CHANGFENG = 1047,
        /// <summary>GREAT WALL: 1048</summary>
        GREATWALL = 1048,
        /// <summary>Chang'an: 1049</summary>
        CHANGAN = 1049,
        /// <summary>DS: 1050</summary>
        DS = 1050,
        /// <summary>SOUEAST: 1051</summary>
        SOUEAST = 1051,
        /// <summary>Volkswagen: 1053</summary>
        VOLKSWAGEN = 1053,
        /// <summary>DADI: 1054</summary>
        DADI = 1054,
        /// <summary>DITELV: 1055</summary>
        DITELV = 1055,
        /// <summary>Dodge: 1056</summary>
        DODGE = 1056,
        /// <summary>DUST: 1057</summary>
        DUST = 1057,
        /// <summary>Dafa: 1059</summary>
        DAFA = 1059,
        /// <summary>Toyota: 1060</summary>
        TOYOTA = 1060,
        /// <summary>Fuqi: 1061</summary>
        FUQI = 1061,
        /// <summary>FORNASARI: 1062</summary>
        FORNASARI = 1062,
        /// <summary>FALALI: 1063</summary>
        FALALI = 1063,
        /// <summary>FORD: 1064</summary>
        FORD = 1064,
        /// <summary>FODAY: 1066</summary>
        FODAY = 1066,
        /// <summary>FIAT: 1067</summary>
        FIAT = 1067,
        /// <summary>FISKER: 1068</summary>
        FISKER = 1068,
        /// <summary>GUANGGANG: 1069</summary>
        GUANGGANG = 1069,
        /// <summary>GZYUNBAO: 1070</summary>
        GZYUNBAO = 1070,
        /// <summary>TRUMPCHE2012: 1071</summary>
        TRUMPCHE = 1071,
        /// <summary>GUANGSHENG: 1073</summary>
        GUANGSHENG = 1073,
        /// <summary>GUANZHI: 1074</summary>
        GUANZHI = 1074,
        /// <summary>HUABE: 1075</summary>
        HUABE = 1075,
        /// <summary>SMA: 1076</summary>
        SMA = 1076,
        /// <summary>HAWTAI: 1077</summary>
        HAWTAI = 1077,
        /// <summary>Haifei: 1078</summary>
        HAFEI = 1078,
        /// <summary>HUMMER: 1079</summary>
        HUMMER = 1079,
        /// <summary>Haima: 1080</summary>
        HAIMA = 1080,
        /// <summary>Hongqi: 1081</summary>
        HONGQI = 1081,
        /// <summary>GEELY: 1083</summary>
        GEELY = 1083,
        /// <summary>Jeep: 1084</summary>
        JEEP = 1084,
        /// <summary>GAGUAR: 1085</summary>
        GAGUAR = 1085,
        /// <summary>IANGNAN: 1086</summary>
        IANGNAN = 1086,
        /// <summary>Chrysler: 1088</summary>
        CHRYSLER = 1088,
        /// <summary>CADILLAC: 1089</summary>
        CADILLAC = 1089,
        /// <summary>CARISSON: 1090</summary>
        CARISSON = 1090,
        /// <summary>KANDI: 1091</summary>
        KANDI = 1091,
        /// <summary>KOENIGSEGG: 1092</summary>
        KOENIGSEGG = 1092,
        /// <summary>LAMBORGHINI: 1093</summary>
        LAMBORGHINI = 1093,
        /// <summary>Lifan: 1094</summary>
        LIFAN = 1094,
        /// <summary>ROLLSROYCE: 1095</summary>
        ROLLSROYCE = 1095,
        /// <summary>LINCOLN: 1096</summary>
        LINCOLN = 1096,
        /// <summary>HAEVERUSFEI: 1097</summary>
        HAEVERUSFEI = 1097,
        /// <summary>LOTUS: 1098</summary>
        LOTUS = 1098,
        /// <summary>LANCIA: 1099</summary>
        LANCIA = 1099,
        /// <summary>LOTUSNYO: 1100</summary>
        LOTUSNYO = 1100,
        /// <summary>LANDROVER: 1101</summary>
        LANDROVER = 1101,
        /// <summary>Suzuki: 1102</summary>
        SUZUKI = 1102,
        /// <summary>LUFENG: 1103</summary>
        LUFENG = 1103,
        /// <summary>Lexus: 1104</summary>
        LEXUS = 1104,
        /// <summary>RENAULT: 1105</summary>
        RENAULT = 1105,
        /// <summary>MG: 1106</summary>
        MG = 1106,
        /// <summary>MINI: 1107</summary>
        MINI = 1107,
        /// <summary>MASERATI: 1108</summary>
        MASERATI = 1108,
        /// <summary>MEIYA: 1109</summary>
        MEIYA = 1109,
        /// <summary>MCLAREN: 1110</summary>
        MCLAREN = 1110,
        /// <summary>MAYBACH: 1111</summary>
        MAYBACH = 1111,
        /// <summary>Mazda: 1112</summary>
        MAZDA = 1112,
        /// <summary>MOGEN: 1113</summary>
        MOGEN = 1113,
        /// <summary>LUXGEN: 1114</summary>
        LUXGEN = 1114,
        /// <summary>NANJINGJINLONG: 1115</summary>
        NANJINGJINLONG = 1115,
        /// <summary>OPEL: 1116</summary>
        OPEL = 1116,
        /// <summary>OGA: 1117</summary>
        OGA = 1117,
        /// <summary>PGO: 1118</summary>
        PGO = 1118,
        /// <summary>VENUCIA: 1119</summary>
        VENUCIA = 1119,
        /// <summary>CHERY: 1120</summary>
        CHERY = 1120,
        /// <summary>KIA: 1121</summary>
        KIA = 1121,
        /// <summary>QIANTU: 1122</summary>
        QIANTU = 1122,
        /// <summary>NISSAN: 1123</summary>
        NISSAN = 1123,
        /// <summary>RUILIN: 1124</summary>
        RUILIN = 1124,
        /// <summary>ROEWE: 1125</summary>
        ROEWE = 1125,
        /// <summary>RUHU: 1126</summary>
        RUHU = 1126,
        /// <summary>SMART: 1127</summary>
        SMART = 1127,
        /// <summary>MITSUBISHI: 1128</summary>
        MITSUBISHI = 1128,
        /// <summary>DATONG: 1129</summary>
        DATONG = 1129,
        /// <summary>SPYKER: 1130</summary>
        SPYKER = 1130,
        /// <summary>SHUANGHUAN: 1131</summary>
        SHUANGHUAN = 1131,
        /// <summary>SHUANGLONG: 1132</summary>
        SHUANGLONG = 1132,
        /// <summary>SUBARU: 1133</summary>
        SUBARU = 1133,
        /// <summary>SKODA: 1134</summary>
        SKODA = 1134,
        /// <summary>SAAB: 1135</summary>
        SAAB = 1135,
        /// <summary>SIMING: 1136</summary>
        SIMING = 1136,
        /// <summary>SIDATAIKE: 1137</summary>
        SIDATAIKE = 1137,
        /// <summary>TIANMA: 1138</summary>
        TIANMA = 1138,
        /// <summary>TESLA: 1139</summary>
        TESLA = 1139,
        /// <summary>TAIKATE: 1140</summary>
        TAIKATE = 1140,
        /// <summary>TENGSHI: 1141</summary>
        TENGSHI = 1141,
        /// <summary>WEIZIMAN: 1142</summary>
        WEIZIMAN = 1142,
        /// <summary>WEILIN: 1143</summary>
        WEILIN = 1143,
        /// <summary>VOLVO: 1144</summary>
        VOLVO = 1144,
        /// <summary>WEICHAIYINGZHI: 1145</summary>
        WEICHAIYINGZHI = 1145,
        /// <summary>XINKAI: 1146</summary>
        XINKAI = 1146,
        /// <summary>NEWDADI: 1147</summary>
        NEWDADI = 1147,
        /// <summary>NEWYATU: 1148</summary>
        NEWYATU = 1148,
        /// <summary>Hyundai: 1149</summary>
        HYUNDAI = 1149,
        /// <summary>XIYATE: 1150</summary>
        XIYATE = 1150,
        /// <summary>Chevrolet: 1151</summary>
        CHEVROLET = 1151,
        /// <summary>CITROEN: 1152</summary>
        CITROEN = 1152,
        /// <summary>JONWAY: 1154</summary>
        JONWAY = 1154,
        /// <summary>YINGTENUODI: 1155</summary>
        YINGTENUODI = 1155,
        /// <summary>INFINITI: 1156</summary>
        INFINITI = 1156,
        /// <summary>YEMA: 1157</summary>
        YEMA = 1157,
        /// <summary>YOUXIA: 1158</summary>
        YOUXIA = 1158,
        /// <summary>YUJIE: 1159</summary>
        YUJIE = 1159,
        /// <summary>ZTE: 1160</summary>
        ZTE = 1160,
        /// <summary>ZHONGHUA: 1161</summary>
        ZHONGHUA = 1161,
        /// <summary>HUABEI: 1162</summary>
        HUABEI = 1162,
        /// <summary>ZOTYE: 1163</summary>
        ZOTYE = 1163,
        /// <summary>ZHIDOU: 1164</summary>
        ZHIDOU = 1164,
        /// <summary>KAIYI: 1165</summary>
        KAIYI = 1165,
        /// <summary>HUASONG: 1166</summary>
        HUASONG = 1166,
        /// <summary>JX50L: 1167</summary>
        JX50L = 1167,
        /// <summary>BAOWO: 1168</summary>
        BAOWO = 1168,
        /// <summary>SQTONGJIA: 1169</summary>
        SQTONGJIA = 1169,
        /// <summary>HANJIANG: 1170</summary>
        HANJIANG = 1170,
        /// <summary>ZHINUO: 1171</summary>
        ZHINUO = 1171,
        /// <summary>LUDIFANGZHOU: 1172</summary>
        LUDIFANGZHOU = 1172,
        /// <summary>HANTENG: 1173</summary>
        HANTENG = 1173,
        /// <summary>LEIDING: 1174</summary>
        LEIDING = 1174,
        /// <summary>CHANGJIANG: 1175</summary>
        CHANGJIANG = 1175,
        /// <summary>SIWEI: 1176</summary>
        SIWEI = 1176,
        /// <summary>FUQIQITENGXINGCHE: 1177</summary>
        FUQIQITENG = 1177,
        /// <summary>GUANZHIQICHE: 1178</summary>
        GUANZHIQICHE = 1178,
        /// <summary>YUSHENG: 1179</summary>
        YUSHENG = 1179,
        /// <summary>BISU: 1180</summary>
        BISU = 1180,
        /// <summary>CHANGANKUAYUE: 1181</summary>
        CHANGANKUAYUE = 1181,
        /// <summary>HAIMASHANGWUCHE: 1182</summary>
        HAIMASHANGWUCHE = 1182,
        /// <summary>WEICHAIOURUI: 1183</summary>
        WEICHAIOURUI = 1183,
        /// <summary>ANHUIANKAI: 1537</summary>
        ANKAI = 1537,
        /// <summary>ANHUIANYUAN: 1538</summary>
        ANYUAN = 1538,
        /// <summary>BEIJINGNONGYONGQICHE: 1539</summary>
        BEIJINGNONGYONG = 1539,
        /// <summary>BEIBENZHONGQIQICHE: 1540</summary>
        BEIBENZHONGQI = 1540,
        /// <summary>BEIFANGYANJINQICHE: 1541</summary>
        BEIFANGKECHE = 1541,
        /// <summary>HELONGJIANGRIFENG: 1544</summary>
        DRAGON = 1544,
        /// <summary>SICHUANCHENGGONG: 1546</summary>
        CHENGGONG = 1546,
        /// <summary>HEBEICHANGLONG: 1547</summary>
        CHANGLONG = 1547,
        /// <summary>TRUCK_CHUNLAN: 1548</summary>
        TRUCK_CHUNLAN = 1548,
        /// <summary>SICHUANCHANA: 1549</summary>
        CHANA = 1549,
        /// <summary>FOSHANDONGFENG: 1552</summary>
        DONGFENG = 1552,
        /// <summary>DAEWOO: 1554</summary>
        DAEWOO = 1554,
        /// <summary>HUBEIDAYUN: 1555</summary>
        DAYUN = 1555,
        /// <summary>DIMAYUNCHAOCHE: 1556</summary>
        DIMAYUNCHAOCHE = 1556,
        /// <summary>DONGWO: 1557</summary>
        DONGWO = 1557,
        /// <summary>BEIJINGFOTON: 1559</summary>
        FOTON = 1559,
        /// <summary>GMC: 1561</summary>
        GMC = 1561,
        /// <summary>GONOW: 1562</summary>
        GONOW = 1562,
        /// <summary>TRUCK_RIYEXIUGMSALOONCAR: 1563</summary>
        VBR_RIYECAR_270YXILIE = 1563,
        /// <summary>RIYETRUCK: 1564</summary>
        RIYETRUCK = 1564,
        /// <summary>HUALING: 1566</summary>
        HUALING = 1566,
        /// <summary>TRUCK_HAFEI: 1568</summary>
        TRUCK_HAFEI = 1568,
        /// <summary>HENGTONGKECHECHANGCHUNQICHE: 1569</summary>
        HENGTONGKECHE = 1569,
        /// <summary>HUIZHONGQICHE: 1570</summary>
        HUIZHONG = 1570,
        /// <summary>HIGER: 1571</summary>
        HIGER = 1571,
        /// <summary>HAIOULONG: 1573</summary>
        HAIO = 1573,
        /// <summary>HAINANYUANTONGQICHE: 1574</summary>
        HANGTIANYUANTONG = 1574,
        /// <summary>HAINANHANGTIANYOUSHANG: 1575</summary>
        HANGTIAN = 1575,
        /// <summary>HEIJIANGHUANGHAI: 1576</summary>
        HUANGHAI = 1576,
        /// <summary>HAINANHEIBAOQICHE: 1577</summary>
        HEIBAO = 1577,
        /// <summary>HEILONGJIANGJIULONG: 1578</summary>
        JIULONG = 1578,
        /// <summary>HEFEIJAC: 1579</summary>
        JAC = 1579,
        /// <summary>JIANGSUJIANGHUAN: 1580</summary>
        JIANGHUAN = 1580,
        /// <summary>JIANGLINGJINGMAZHONGSHENG: 1581</summary>
        JMC = 1581,
        /// <summary>JIANGLINGJINGMAQICHE: 1582</summary>
        JMCCAR = 1582,
        /// <summary>JIUTENGJINLU: 1583</summary>
        JINLU = 1583,
        /// <summary>JINBEI: 1584</summary>
        JINBEI = 1584,
        /// <summary>TRUCK_JINLONG: 1585</summary>
        JINLONG = 1585,
        /// <summary>JIANGSUKAMA: 1586</summary>
        KAMA = 1586,
        /// <summary>KAWEI: 1587</summary>
        KAWEI = 1587,
        /// <summary>KARRY: 1588</summary>
        KARRY = 1588,
        /// <summary>SICHUANTONGJI: 1590</summary>
        UNION = 1590,
        /// <summary>MANJITUAN: 1592</summary>
        MANJITUAN = 1592,
        /// <summary>FARMCAR: 1594</summary>
        FARMCAR = 1594,
        /// <summary>NANJINGNAVECO: 1595</summary>
        NANJINGNAVECO = 1595,
        /// <summary>NEIMENGGUNANJUNQICHE: 1596</summary>
        NANJUN = 1596,
        /// <summary>NEIMENGGUQINGLING: 1597</summary>
        QINGLING = 1597,
        /// <summary>NANJINGYINGTIANYUEQICHE: 1598</summary>
        YOUNG = 1598,
        /// <summary>SANY: 1599</summary>
        SANY = 1599,
        /// <summary>STOM: 1600</summary>
        STOM = 1600,
        /// <summary>THREEWHEEL: 1602</summary>
        THREEWHEEL = 1602,
        /// <summary>HONGYAN: 1603</summary>
        HONGYAN = 1603,
        /// <summary>JIANGXISHANGRAO: 1604</summary>
        TRUCK_SHANGRAO = 1604,
        /// <summary>HUNANSHILI: 1605</summary>
        TRUCK_SHILI = 1605,
        /// <summary>SHAOLIN: 1606</summary>
        TRUCK_SHAOLIN = 1606,
        /// <summary>ERA: 1607</summary>
        ERA = 1607,
        /// <summary>TIANJINFENGLING: 1608</summary>
        FENGLING = 1608,
        /// <summary>SUNWIN: 1609</summary>
        SUNWIN = 1609,
        /// <summary>SHENLONGQICHE: 1610</summary>
        TRUCK_SHENLONG = 1610,
        /// <summary>SHENLONGQIYE: 1611</summary>
        SHENYE = 1611,
        /// <summary>SHACMAN: 1612</summary>
        TRUCK_SHUCHI = 1612,
        /// <summary>SHAANXIQICHE: 1613</summary>
        SHANQI = 1613,
        /// <summary>SCANIA: 1614</summary>
        SCANIA = 1614,
        /// <summary>KING: 1615</summary>
        TKING = 1615,
        /// <summary>TAIHUQICHE: 1616</summary>
        TAIHU = 1616,
        /// <summary>TRICYCLE: 1618</summary>
        TONGXINQICHE = 1618,
        /// <summary>WANFENGQICHE: 1619</summary>
        WANFENG = 1619,
        /// <summary>HUNANWUZHENG: 1620</summary>
        WUZHENG = 1620,
        /// <summary>SGMW: 1621</summary>
        SGMW = 1621,
        /// <summary>WUYI: 1622</summary>
        WUYI = 1622,
        /// <summary>WUHUAN: 1624</summary>
        WUHUAN = 1624,
        /// <summary>XUGONGQICHE: 1626</summary>
        XUGONG = 1626,
        /// <summary>FAW: 1629</summary>
        FAW = 1629,
        /// <summary>YAXING: 1630</summary>
        YAXING = 1630,
        /// <summary>ZHONGLINQICHE: 1631</summary>
        NAVECO = 1631,
        /// <summary>YIDONGQICHE: 1632</summary>
        TRUCK_YOUYI = 1632,
        /// <summary>YUTONGMOTORS: 1633</summary>
        YUTONG = 1633,
        /// <summary>YANGZIQICHE: 1634</summary>
        YANGZI = 1634,
        /// <summary>YANTAIGANGTIANQICHE: 1635</summary>
        YANTAI = 1635,
        /// <summary>FUJIANYUEJINQICHE: 1636</summary>
        YUEJIN = 1636,
        /// <summary>SHIJIAZHUANGYINGTIAN: 1637</summary>
        YINGTIAN = 1637,
        /// <summary>CNHTC: 1639</summary>
        CNHTC = 1639,
        /// <summary>ZHONGTONG: 1641</summary>
        TRUCK_ZHONGTONG = 1641,
        /// <summary>SHANDONGZHONGSHUNQICHE: 1642</summary>
        ZHONGSHUN = 1642,
        /// <summary>CDW: 1643</summary>
        CDW = 1643,
        /// <summary>ZHONGDA: 1644</summary>
        ZHONGDA = 1644,
        /// <summary>GUANGTONGKECHE: 1645</summary>
        GUANGTONGKECHE = 1645,
        /// <summary>JINGGONGZHONGKACHE: 1646</summary>
        JINGGONGZHONGKA = 1646,
        /// <summary>WUZHOULONG: 1647</summary>
        WUZHOULONG = 1647,
        /// <summary>GONGLUKECHE: 1648</summary>
        TRUCK_GONGLUKECHE = 1648,
        /// <summary>QINGKACHE: 1649</summary>
        QINGKA = 1649,
        /// <summary>ZGKC: 1650</summary>
        ZHONGKA = 1650,
        /// <summary>PIKA: 1651</summary>
        PIKA = 1651,
        /// <summary>MUDAN: 1652</summary>
        TRUCK_MUDAN = 1652,
        /// <summary>CHUFENG: 1653</summary>
        TRUCK_CHUFENG = 1653,
        /// <summary>JIJIANG: 1654</summary>
        JIJIANG = 1654,
        /// <summary>YIZHENG: 1655</summary>
        YIZHENG = 1655,
        /// <summary>YUEXINGQICHE: 1656</summary>
        TRUCK_YUEXI = 1656,
        /// <summary>SHANDONGSHENMA: 1657</summary>
        SHENMA = 1657,
        /// <summary>JIANGXIXIAOFANGCHE: 1658</summary>
        JXXIAOFANG = 1658,
        /// <summary>SHANDONGSHUNFENG: 1659</summary>
        SHUNFENG = 1659,
        /// <summary>HUANNANJIEFANGQICHE: 1660</summary>
        TRUCK_HENGSHAN = 1660,
        /// <summary>DONGFANGHONG: 1674</summary>
        DONGFANGHONG = 1674,
        /// <summary>NEOPLAN: 1675</summary>
        NEOPLAN = 1675,
        /// <summary>QINGQIQICHE: 1676</summary>
        QINGQI = 1676,
        /// <summary>TRUCK_KACHE: 1677</summary>
        VBR_BACK_TRUCK = 1677,
        /// <summary>TRUCK_WANDA: 1681</summary>
        TRUCK_WANDA = 1681,
        /// <summary>CHANGANLINGMU: 1682</summary>
        CHANGANLINGMU = 1682,
        /// <summary>GUILIN: 1683</summary>
        GUILIN = 1683,
        /// <summary>SCXIANDAI: 1684</summary>
        SCXIANDAI = 1684,
        /// <summary>AOCHI: 1685</summary>
        AOCHI = 1685,
        /// <summary>JUNWEIKC: 1686</summary>
        JUNWEIKC = 1686,
        /// <summary>YIQILIUTE: 1687</summary>
        YIQILIUTE = 1687,
        /// <summary>TRUCK_WANXIANG: 1688</summary>
        TRUCK_WANXIANG = 1688,
        /// <summary>SHIJUN: 1690</summary>
        LIFANSHIJUN = 1690,
        /// <summary>TRUCK_CHANGAN: 1691</summary>
        TRUCK_CHANGAN = 1691,
        /// <summary>ZOOMLION: 1692</summary>
        ZOOMLION = 1692,
        /// <summary>YINLONG: 1693</summary>
        YINLONG = 1693,
        /// <summary>TRUCK_JIACHUAN: 1694</summary>
        TRUCK_JIACHUAN = 1694,
        /// <summary>YIXING: 1695</summary>
        YIXING = 1695,
        /// <summary>XIWO: 1696</summary>
        XIWO = 1696,
        /// <summary>YANGZIJIANG: 1697</summary>
        YANGZIJIANG = 1697,
        /// <summary>SUCHENGTONGJI: 1698</summary>
        SUITONG = 1698,
        /// <summary>QINGDAOJIEFANG: 1701</summary>
        QINGDAOJIEFANG = 1701,
        /// <summary>ZHONGTIANFANGCHE: 1702</summary>
        ZHONGTIANFANGCHE = 1702,
        /// <summary>WANDA: 1703</summary>
        WANDA = 1703,
        /// <summary>SHANGRAO: 1704</summary>
        SHANGRAO = 1704,
        /// <summary>ZHONGZHI: 1705</summary>
        ZHONGZHI = 1705,
        /// <summary>ZHONGCHESHIDAIDIANDONG: 1706</summary>
        ZHONGCHESHIDAIDIANDONG = 1706,
        /// <summary>TRUCK_ZHONGTONG: 1707</summary>
        ZHONGTONG = 1707,
        /// <summary>GONGLUKECHE: 1708</summary>
        GONGLUKECHE = 1708,
        /// <summary>BJQC: 1709</summary>
        BEIJING2 = 1709,
        /// <summary>BEIFA: 1710</summary>
        BEIFANG = 1710,
        /// <summary>NIAOPULAN: 1711</summary>
        BEIFANGNIAOPULAN = 1711,
        /// <summary>HUACHUAN: 1712</summary>
        HUACHUAN = 1712,
        /// <summary>YOUYI: 1713</summary>
        YOUYI = 1713,
        /// <summary>TONGXIN: 1714</summary>
        TONGXIN = 1714,
        /// <summary>MINGJUE: 1715</summary>
        MINGJUE = 1715,
        /// <summary>JIACHUAN: 1716</summary>
        JIACHUAN = 1716,
        /// <summary>NVSHEN: 1717</summary>
        NVSHEN = 1717,
        /// <summary>SHILI: 1718</summary>
        SHILI = 1718,
        /// <summary>SHAOLIN: 1719</summary>
        SHAOLIN = 1719,
        /// <summary>CHUANJIAO: 1720</summary>
        CHUANJIAO = 1720,
        /// <summary>CHUANMA: 1721</summary>
        CHUANMA = 1721,
        /// <summary>GUANGQI: 1722</summary>
        GUANGQI = 1722,
        /// <summary>GUANGQIRIYE: 1723</summary>
        GUANGQIRIYE = 1723,
        /// <summary>KANGDI: 1724</summary>
        KANGDI = 1724,
        /// <summary>HENGTIAN: 1725</summary>
        HENGTIAN = 1725,
        /// <summary>HENGTONG: 1726</summary>
        HENGTONG = 1726,
        /// <summary>XINFUDA: 1727</summary>
        XINFUDA = 1727,
        /// <summary>XINLONGMA: 1728</summary>
        XINLONGMA = 1728,
        /// <summary>CLQC: 1729</summary>
        CHUNLAN = 1729,
        /// <summary>CHUFENG2: 1730</summary>
        CHUFENG = 1730,
        /// <summary>JIANGLINGJINGMA: 1731</summary>
        JIANGLINGJINGMA = 1731,
        /// <summary>JLZQ: 1732</summary>
        JIANGLINGZHONGQI = 1732,
        /// <summary>HAIOU: 1733</summary>
        HAIOU = 1733,
        /// <summary>MUDAN2: 1734</summary>
        MUDAN = 1734,
        /// <summary>LIEBAO: 1735</summary>
        LIEBAO = 1735,
        /// <summary>SHENLONG: 1736</summary>
        SHENLONG = 1736,
        /// <summary>FUTIANSHIDAI: 1737</summary>
        FUTIANSHIDAI = 1737,
        /// <summary>HONGXING: 1738</summary>
        HONGXING = 1738,
        /// <summary>SHACMAN2: 1739</summary>
        SHUCHI = 1739,
        /// <summary>HBSD: 1740</summary>
        SHUDOU = 1740,
        /// <summary>HENGSHAN: 1741</summary>
        HENGSHAN = 1741,
        /// <summary>YUEXI: 1742</summary>
        YUEXI = 1742,
        /// <summary>YUANCHENGQICHE: 1743</summary>
        YUANCHENG = 1743,
        /// <summary>SHANXIJINLV: 1744</summary>
        JINLV = 1744,
        /// <summary>CAOU: 1745</summary>
        CHANGANOUSHANG = 1745,
        /// <summary>QINGNIAN: 1746</summary>
        QINGNIAN = 1746,
        /// <summary>LINGKE: 1747</summary>
        LINGKE = 1747,
        /// <summary>FEIDIE: 1748</summary>
        FEIDIE = 1748,
        /// <summary>FEICHI: 1749</summary>
        FEICHI = 1749,
        /// <summary>LISHAN: 1750</summary>
        LISHAN = 1750,
        /// <summary>JUNWEI: 1751</summary>
        JUNWEI = 1751,
        /// <summary>NANQI: 1752</summary>
        NANQI = 1752,
        /// <summary>DAHAN: 1753</summary>
        DAHAN = 1753,
        /// <summary>CHUNZHOU: 1754</summary>
        CHUNZHOU = 1754,
        /// <summary>DIANKA: 1755</summary>
        DIANKA = 1755,
        /// <summary>HANGTIANWANSHANG: 1756</summary>
        HANGTIANWANSHAN = 1756,
        /// <summary>ZHONGOUBENCHIFANGCHE: 1757</summary>
        ZHONGOUBENCHIFANGCHE = 1757,
        /// <summary>YUNDU: 1758</summary>
        YUNDU = 1758,
        /// <summary>JUNMA: 1759</summary>
        JUNMA = 1759,
        /// <summary>GUOJIN: 1760</summary>
        GUOJIN = 1760,
        /// <summary>WEIMA: 1761</summary>
        WEIMA = 1761,
        /// <summary>OULA: 1762</summary>
        OULA = 1762,
        /// <summary>WEILAI: 1763</summary>
        WEILAI = 1763,
        /// <summary>LADA: 1764</summary>
        LADA = 1764,
        /// <summary>JIETU: 1765</summary>
        JIETU = 1765,
        /// <summary>FORO: 1766</summary>
        FORO = 1766,
        /// <summary>HICOM: 1767</summary>
        HICOM = 1767,
        /// <summary>JAC2: 1768</summary>
        JAC2 = 1768,
        /// <summary>JEEP3: 1769</summary>
        JEEP3 = 1769,
        /// <summary>JEEP2: 1770</summary>
        JEEP2 = 1770,
        /// <summary>PERODUA: 1771</summary>
        PERODUA = 1771,
        /// <summary>UD: 1772</summary>
        UD = 1772,
        /// <summary>FENGTIAN2: 1773</summary>
        FENGTIAN2 = 1773,
        /// <summary>FENGTIAN3: 1774</summary>
        FENGTIAN3 = 1774,
        /// <summary>WUSHILING: 1775</summary>
        WUSHILING = 1775,
        /// <summary>LAOENSI: 1776</summary>
        LAOENSI = 1776,
        /// <summary>BEIBENZHONGKA: 1777</summary>
        BEIBENZHONGKA = 1777,
        /// <summary>SHUANGLONG: 1778</summary>
        SHUANGLONG1 = 1778,
        /// <summary>SHUANGLONG_LAOBIAOZHI: 1779</summary>
        SHUANGLONG_LAOBIAOZHI = 1779,
        /// <summary>HAFU: 1780</summary>
        HAFU = 1780,
        /// <summary>DAFA2: 1781</summary>
        DAFA2 = 1781,
        /// <summary>DAYU2: 1782</summary>
        DAYU2 = 1782,
        /// <summary>BAOTENG: 1783</summary>
        BAOTENG1 = 1783,
        /// <summary>BAOTENG2: 1784</summary>
        BAOTENG2 = 1784,
        /// <summary>BAOTENG3: 1785</summary>
        BAOTENG3 = 1785,
        /// <summary>DIHAO: 1786</summary>
        DIHAO = 1786,
        /// <summary>RIYE: 1787</summary>
        RIYE = 1787,
        /// <summary>WEIZHIQICHE: 1788</summary>
        WEIZHI = 1788,
        /// <summary>QIYA: 1789</summary>
        QIYA1 = 1789,
        /// <summary>QIYA_LAOBIAOZHI: 1790</summary>
        QIYA_LAOBIAOZHI = 1790,
        /// <summary>QIYABARUI: 1791</summary>
        QIYABARUI = 1791,
        /// <summary>AERFA: 1792</summary>
        AERFA = 1792,
        /// <summary>YAKESHI_LAOBIAOZHI: 1793</summary>
        YAKESHI_LAOBIAOZHI = 1793,
        /// <summary>LEINUOSANXING: 1794</summary>
        LEINUOSANXING = 1794,
        /// <summary>MALAIXIYA_WEIZHI1: 1795</summary>
        MALAIXIYA_WEIZHI1 = 1795,
        /// <summary>OUSHANG: 1796</summary>
        OUSHANG = 1796,
        /// <summary>BAILUJIA: 1797</summary>
        BAILUJIA = 1797,
        /// <summary>QILING: 1798</summary>
        QILING = 1798,
        /// <summary>WANXIANG: 1799</summary>
        WANXIANG = 1799,
        /// <summary>SAITE: 1800</summary>
        SAITE = 1800,
        /// <summary>FULONGMA: 1801</summary>
        FULONGMA = 1801,
        /// <summary>SRMXINYUAN: 1802</summary>
        SRMXINYUAN = 1802,
        /// <summary>JIHE: 1803</summary>
        JIHE = 1803,
        /// <summary>XINBAOJUN: 1804</summary>
        XINBAOJUN = 1804,
        /// <summary>NEZHA: 1805</summary>
        NEZHA = 1805,
        /// <summary>XIAOPENG: 1806</summary>
        XIAOPENG = 1806,
        /// <summary>JIEDA: 1807</summary>
        JIEDA = 1807,
        /// <summary>LIXIANG: 1808</summary>
        LIXIANG = 1808,
        /// <summary>POLESTARJIXING: 1809</summary>
        POLESTARJIXING = 1809,
        /// <summary>BEIQIRUILI: 1810</summary>
        BEIQIRUILI = 1810,
    }

    /// <summary>
    /// 静态车辆颜色
    /// </summary>
    public enum VehicleColor
    {
        /// <summary>其他: 0</summary>
        other = 0,
        /// <summary>白色: 1</summary>
        white = 1,
        /// <summary>银色: 2</summary>
        silver = 2,
        /// <summary>灰色: 3</summary>
        gray = 3,
        /// <summary>黑色: 4</summary>
        black = 4,
        /// <summary>红色: 5</summary>
        red = 5,
        /// <summary>深蓝色: 6</summary>
        deepblue = 6,
        /// <summary>蓝色: 7</summary>
        blue = 7,
        /// <summary>黄色: 8</summary>
        yellow = 8,
        /// <summary>绿色: 9</summary>
        green = 9,
        /// <summary>卡其色: 10</summary>
        brown = 10,
        /// <summary>粉色: 11</summary>
        pink = 11,
        /// <summary>紫色: 12</summary>
        purple = 12,
        /// <summary>深灰色: 13</summary>
        darkgray = 13,
        /// <summary>青色: 14</summary>
        cyan = 14,
        /// <summary>未识别: 255</summary>
        unrecognized = 255,
    }

    /// <summary>
    /// 回放命令
    /// </summary>
    public enum PlaybackCommand
    {
        /// <summary>非法数据项</summary>
        None = 0,

        #region 播放一次性完成命令
        /// <summary>开始播放</summary>
        Play = 1,
        /// <summary>停止播放</summary>
        Stop = 2,
        #endregion

        #region 播放进行时命令
        /// <summary>暂停</summary>
        Pause = 3,
        /// <summary>暂停后重新开始</summary>
        Restart = 4,
        /// <summary>快放</summary>
        PlayFast = 5,
        /// <summary>慢放</summary>
        PlaySlow = 6,
        /// <summary>正常播放</summary>
        PlayNormal = 7,
        /// <summary>单帧播放(帧进)</summary>
        PlayFrame = 8,
        /// <summary>播放声音开</summary>
        AudioStart = 9,
        /// <summary>播放声音关</summary>
        AudioStop = 10,
        /// <summary>设置声音大小</summary>
        AudioVolume = 11,
        /// <summary>设置文件播放位置</summary>
        PositionSet = 12,
        /// <summary>获取文件播放位置</summary>
        PositionGet = 13,
        /// <summary>获取当前帧时间</summary>
        GetTime = 14,
        /// <summary>获取当前帧编号</summary>
        GetFrame = 15,
        /// <summary>获取文件总帧数</summary>
        GetTotalFrames = 16,
        /// <summary>获取文件总时间</summary>
        GetTotalTime = 17,
        /// <summary>设置速度</summary>
        SetSpeed = 24,
        /// <summary>保持连接</summary>
        KeepAlive = 25,
        /// <summary>设置时间</summary>
        SetTime = 26,
        /// <summary>获取总长度</summary>
        GetTotalLen = 27,
        /// <summary>正向播放</summary>
        PlayForward = 29,
        /// <summary>反向播放</summary>
        PlayReverse = 30,
        /// <summary>切换播放大小</summary>
        PlayConvert = 33,
        /// <summary>从指定时间开始这样能解决在视频文件开头和文件尾的位置上时播放会失败的问题</summary>
        PlayStartWithTime = 40,
        /// <summary>扩展播放命令，开始回放</summary>
        PlayStartEx = 153
        #endregion
    }

    /// <summary>
    /// 回放暂停命令
    /// </summary>
    public enum PlaybackPauseCommand
    {
        /// <summary>启动播放</summary>
        STA_PLAY = 0,
        /// <summary>暂停播放</summary>
        STA_PAUSE = 1
    }

    /// <summary>
    /// 视频质量诊断类型
    /// </summary>
    public enum VideoQualityDiagnosticsType
    {
        /// <summary>画面模糊</summary>
        BlurredScreen = 1,
        /// <summary>亮度异常</summary>
        BrightnessException = 2,
        /// <summary>色偏</summary>
        ColorCast = 3,
        /// <summary>雪花干扰</summary>
        SnowInterference = 4,
        /// <summary>条纹干扰</summary>
        StripeInterference = 5,
        /// <summary>画面冻结</summary>
        ImageFreeze = 6,
        /// <summary>信号丢失</summary>
        Signalloss = 7,
        /// <summary>云台控制功能异常</summary>
        PtzControlNotAvailable = 8,
        /// <summary>场景变更</summary>
        SceneChange = 9,
        /// <summary>视频信号异常</summary>
        VideoAbnormal = 10,
        /// <summary>视频遮挡</summary>
        VideoTampering = 11,
        /// <summary>清晰度异常</summary>
        ClarityException = 12,
        /// <summary>图像抖动</summary>
        ImageFlutter = 13,
        /// <summary>环境异常-花屏</summary>
        Flowers = 14,
        /// <summary>图像噪声</summary>
        ImageNoise = 15,
        /// <summary>强光抑制异常</summary>
        LightSpot = 16,
        /// <summary>图像边缘出现过重紫边现象</summary>
        ImagePurpleEdge = 17,
        /// <summary>ICR模式异常</summary>
        IcrExpcetion = 18,
        /// <summary>视频保护膜未移除</summary>
        ProtectiveFilmUnremoved = 19
    }

    /// <summary>
    /// 非压缩视频数据类型 
    /// </summary>
    public enum UnCompressedDataType
    {
        /// <summary>UYVY格式</summary>
        UVYV = 1,
        /// <summary>YV12格式</summary>
        YV12 = 3,
        /// <summary>红绿蓝 RGB32格式，每个像素点4字节 ，R G B 去掉4字节： A</summary>
        RGB32 = 7,
        /// <summary>表示音频8位</summary>
        AUDIO8 = 100,
        /// <summary> 表示音频16位</summary>
        AUDIO16 = 101
    }

    /// <summary>
    /// 标准帧数据信息 
    /// </summary>
    public struct STD_FRAME_INFO
    {
        /// <summary>帧类型</summary>
        public UInt32 FrameType;
        /// <summary>帧数据</summary>
        public IntPtr FrameBuffer;
        /// <summary>视频宽或采样频率 Hz，当FrameType == 1时，VideoWidthOrAudioChannels；FrameType == 2 时，AudioChannels</summary>
        public UInt32 VideoWidthOrAudioChannels;
        /// <summary>视频高度或采样位数 Bit，当FrameType == 1时，VideoHeightOrAudioBitsPerSample；FrameType == 2 时，AudioSampleRate</summary>
        public UInt32 VideoHeightOrAudioBitsPerSample;
        /// <summary>视频帧率或音频帧长 字节 ,当FrameType == 1时，VideoFrameRateOrAudioSamplesRate；FrameType == 2 时，AudioFrameSize</summary>
        public UInt32 VideoFrameRateOrAudioSamplesRate;
        /// <summary>帧数据长度，Bytes</summary>
        public UInt32 FrameSize;
        /// <summary>当FrameType == 1时，表示帧率，FrameType == 2时，表示视频帧时间戳</summary>
        public UInt32 FrameNumber;
        /// <summary>保留</summary>
        public UInt32 TimeStamp;
        /// <summary>保留</summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public UInt32[] Reserved;
        /// <summary>当FrameType == 1时，表示相对时标，FrameType == 2时，表示绝对时标</summary>
        public STD_SYSTEMTIME SystemTime;
    }

    /// <summary>
    /// 台标配置中每行台标字符的极限显示位置参数。
    /// </summary>
    [Serializable]
    public struct UTEXT_PROTOCOL
    {
        /// <summary>字符透明协议结构</summary>
        public TEXT_KALATEL_PROTOCOL KalatelText;
    }

    /// <summary>
    /// 字体信息
    /// </summary>
    public struct TEXT_INFO
    {
        /// <summary>支持的语言集</summary>
        public UInt32 dwLanguage;
        /// <summary>台标内容</summary>
        public string text;
        /// <summary>保留</summary>
        public UInt32 dwReserved;
    }
    #endregion
}
