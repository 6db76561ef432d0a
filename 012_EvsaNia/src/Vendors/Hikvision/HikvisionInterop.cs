/*
 * Declares the managed side of three native libraries (the recorder SDK, its player library and an
 * archiver library) plus the GDI BitBlt call, together with the array-length constants, command
 * codes and StdCall callback types these signatures need. The imports chain through handles: a
 * login call returns the user ID that the configuration, preview, playback and search calls take.
 * Those calls return their own handles (real, play, find, upgrade, listen, alarm), which their
 * follow-up and close calls take in turn. The player library works the same way through a port
 * number, and the archiver through a connection ID. ReadStruct is the one wrapper with logic: it
 * allocates an unmanaged buffer, fills it through the work-state call and copies it into a managed
 * struct.
 */
using System;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// Imports of the recorder SDK library and its player library, declared from the drivers'
    /// calls: parameter types follow the arguments the callers pass, return types follow how the
    /// result is read (a handle, a bool, or a status code cast to an enum).
    /// </summary>
    public static class HikvisionInterop
    {
        /// <summary>
        /// DllImport resolves these names through the normal native library search when an import
        /// is first called, so a library that cannot be found surfaces then as a
        /// DllNotFoundException, not at startup.
        /// </summary>
        public const string SdkDll = "TruVNetSDK.dll";
        public const string PlayerDll = "TruVPlayCtrl.dll";
        /// <summary>
        /// Only the ARCHIVER_ imports name this library, so the recorder and player calls still
        /// work where it is absent.
        /// </summary>
        public const string ArchiverDll = "TruVArchiver.dll";

        #region Constants

        // Array lengths of the SDK structures (the device manager's Sdk constants).
        public const int MAX_NAMELEN = 16;
        /// <summary>
        /// Twice MAX_NAMELEN, so 32. These lengths size the fixed arrays of marshalled structures,
        /// so changing one changes the size and field offsets of every structure that uses it and
        /// breaks the match with the memory the library fills.
        /// </summary>
        public const int NAME_LEN = MAX_NAMELEN * 2;
        /// <summary>
        /// Equal to MAX_NAMELEN, so 16 bytes.
        /// </summary>
        public const int PASSWORD_LEN = MAX_NAMELEN;
        public const int MAX_IP_DEVICE_V40 = 64;
        public const int MAX_DOMAIN_NAME = 64;
        public const int MAX_NETWORK_CARD = 4;
        public const int MAX_BOND_NUM = 2;
        public const int MAX_ANALOG_CHANNUM = 32;
        public const int MAX_IP_CHANNEL = 32;
        public const int MAX_IP_DEVICE = 32;
        public const int MAX_ETHERNET = 2;
        public const int MAX_SHELTERNUM = 4;
        public const int MAX_TIMESEGMENT_V30 = 8;
        public const int MAX_DAYS = 7;
        /// <summary>
        /// Seven week days plus one extra slot, so 8.
        /// </summary>
        public const int MAX_DAYS_WITHHOLIDAY = MAX_DAYS + 1;
        public const int MAX_CHANNUM_V40 = 512;
        public const int MAX_IP_ALARMOUT = 64;
        public const int MAX_IP_ALARMIN_V40 = 4096;
        public const int MAX_IP_ALARMOUT_V40 = 4096;
        /// <summary>
        /// 32 analog plus 32 IP channels, so 64.
        /// </summary>
        public const int MAX_CHANNUM_V30 = MAX_ANALOG_CHANNUM + MAX_IP_CHANNEL;
        public const int MAX_DISKNUM_V30 = 33;
        public const int MAX_ANALOG_ALARMIN = 32;
        public const int MAX_IP_ALARMIN = 128;
        public const int MAX_ALARMIN = 16;
        public const int MAX_ALARMOUT = 4;
        public const int MAX_ALARMOUT_V30 = 96;
        public const int MAX_CHANNUM = 16;
        public const int MAX_PATHNAME_LEN = 128;
        public const int MAX_IPCAM_MODEL_LEN = 48;
        /// <summary>
        /// 128 IP plus 32 analog alarm inputs, so 160.
        /// </summary>
        public const int MAX_ALARMIN_V30 = MAX_IP_ALARMIN + MAX_ANALOG_ALARMIN;
        public const int LOG_INFO_LEN = 11840;

        /// <summary>Length of the card number buffer in a file search condition.</summary>
        public const int ACS_CARD_NO_LEN = 32;

        /// <summary>Text overlay slots in NET_DVR_SHOWSTRING and NET_DVR_SHOWSTRING_V30.</summary>
        public const int ShowStringCount = 4;
        public const int ShowStringCountV30 = 8;

        /// <summary>Playback control code that starts a playback stream (PlaybackCommand.Play).</summary>
        public const uint NET_DVR_PLAYSTART = (uint)PlaybackCommand.Play;

        /// <summary>
        /// Command codes copied from DvrCommand as uint, because the command parameter of
        /// NET_DVR_GetDVRConfig and NET_DVR_SetDVRConfig is uint; each code goes with a buffer of
        /// the structure that command reads or writes.
        /// </summary>
        public const uint NET_DVR_GET_DEVICECFG = (uint)DvrCommand.NET_DVR_GET_DEVICECFG;
        public const uint NET_DVR_GET_NETCFG = (uint)DvrCommand.NET_DVR_GET_NETCFG;
        public const uint NET_DVR_GET_ALARMINCFG = (uint)DvrCommand.NET_DVR_GET_ALARMINCFG;
        public const uint NET_DVR_GET_ALARMOUTCFG = (uint)DvrCommand.NET_DVR_GET_ALARMOUTCFG;
        public const uint NET_DVR_GET_PICCFG_EX = (uint)DvrCommand.NET_DVR_GET_PICCFG_EX;
        public const uint NET_DVR_GET_NTPCFG = (uint)DvrCommand.NET_DVR_GET_NTPCFG;
        public const uint NET_DVR_GET_NFSCFG = (uint)DvrCommand.NET_DVR_GET_NFSCFG;
        public const uint NET_DVR_GET_NETCFG_V30 = (uint)DvrCommand.NET_DVR_GET_NETCFG_V30;
        public const uint NET_DVR_GET_ALARMINCFG_V30 = (uint)DvrCommand.NET_DVR_GET_ALARMINCFG_V30;
        public const uint NET_DVR_GET_ALARMOUTCFG_V30 = (uint)DvrCommand.NET_DVR_GET_ALARMOUTCFG_V30;
        public const uint NET_DVR_GET_DEVICECFG_V40 = (uint)DvrCommand.NET_DVR_GET_DEVICECFG_V40;
        public const uint NET_DVR_GET_ZEROCHANCFG = (uint)DvrCommand.NET_DVR_GET_ZEROCHANCFG;
        public const uint NET_DVR_SET_RS232CFG = (uint)DvrCommand.NET_DVR_SET_RS232CFG;
        public const uint NET_DVR_SET_ALARMINCFG = (uint)DvrCommand.NET_DVR_SET_ALARMINCFG;
        public const uint NET_DVR_SET_ALARMOUTCFG = (uint)DvrCommand.NET_DVR_SET_ALARMOUTCFG;
        public const uint NET_DVR_SET_TIMECFG = (uint)DvrCommand.NET_DVR_SET_TIMECFG;
        public const uint NET_DVR_SET_FTPCFG = (uint)DvrCommand.NET_DVR_SET_FTPCFG;
        public const uint NET_DVR_SET_NTPCFG = (uint)DvrCommand.NET_DVR_SET_NTPCFG;
        public const uint NET_DVR_SET_DDNSCFG_V30 = (uint)DvrCommand.NET_DVR_SET_DDNSCFG_V30;
        public const uint NET_DVR_SET_EMAILCFG_V30 = (uint)DvrCommand.NET_DVR_SET_EMAILCFG_V30;
        public const uint NET_DVR_SET_ALARMINCFG_V30 = (uint)DvrCommand.NET_DVR_SET_ALARMINCFG_V30;
        public const uint NET_DVR_SET_ALARMOUTCFG_V30 = (uint)DvrCommand.NET_DVR_SET_ALARMOUTCFG_V30;
        public const uint NET_DVR_GET_IPPARACFG = (uint)DvrCommand.NET_DVR_GET_IPPARACFG;
        public const uint NET_DVR_GET_IPPARACFG_V31 = (uint)DvrCommand.NET_DVR_GET_IPPARACFG_V31;
        public const uint NET_DVR_SET_IPPARACFG_V31 = (uint)DvrCommand.NET_DVR_SET_IPPARACFG_V31;
        public const uint NET_DVR_GET_IPPARACFG_V40 = (uint)DvrCommand.NET_DVR_GET_IPPARACFG_V40;

        /// <summary>Raster operation for BitBlt: copy the source rectangle as it is.</summary>
        public const uint SRCCOPY = 0x00CC0020;

        /// <summary>
        /// Explicit values keep each member's number fixed even if members are reordered.
        /// </summary>
        public enum ProtocolType
        {
            TcpMode = 0,
            UdpMode = 1,
            MulticastMode = 2,
            RtspMode = 3,
            HttpMode = 4,
            RtcpMode = 5
        }

        #endregion

        #region Callbacks

        /// <summary>
        /// StdCall on every delegate here matches the library's callback convention. Each delegate
        /// instance passed to an import must stay referenced by the caller for as long as the
        /// library can call it; otherwise the garbage collector can reclaim it while native code
        /// still holds the pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void Callback(int command, IntPtr alarmSource, IntPtr alarmData, uint bufferLen, IntPtr buffer2);

        /// <summary>
        /// Called with a type code, the user ID and a handle, so the receiver can tell which
        /// session or stream the exception belongs to.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void ExceptionCallback(uint type, int userId, int handle, IntPtr user);

        /// <summary>
        /// Used by NET_DVR_RealPlay_V30, NET_DVR_RealPlay_V40, NET_DVR_SetRealDataCallBack and
        /// NET_DVR_SetPlayDataCallBack; buffer and size describe one data block, read with
        /// Marshal.Copy of size bytes from buffer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void RealDataCallback(int handle, uint type, IntPtr buffer, uint size, IntPtr user);

        /// <summary>
        /// Taken by PlayM4_SetTextCallBack; text arrives as a raw pointer, so the receiver decodes
        /// it itself.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void PosTextCallback(int port, IntPtr text, IntPtr user);

        /// <summary>
        /// Here user is a uint, matching the uint user of PlayM4_SetCheckWatermarkCallBack, unlike
        /// the IntPtr or int user of the other callbacks.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void WaterMarkCallback(int port, IntPtr watermarkInfo, uint user);

        /// <summary>
        /// Archiver metadata callback; correlationId is the value the caller gave
        /// ARCHIVER_RequestFrame, and string parameters are marshalled as ANSI by default.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void METADATACALLBACK(int correlationId, string message, int size, IntPtr user);

        /// <summary>
        /// data is passed by reference to the first byte of a frame of size bytes, the same ref
        /// byte shape as the frame parameter of PlayM4_ConvertToJpeg, so a callback can pass it on
        /// with its size, width and height.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void FRAMEDATACALLBACK(int correlationId, string source, string time,
            int width, int height, ref byte data, int size, IntPtr user);

        /// <summary>
        /// Reports an archiver error for the request with this correlationId, with a numeric code
        /// and a text.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void ERRORCALLBACK(int correlationId, int errorCode, string message, IntPtr user);

        #endregion

        #region Helpers

        // Packed time as the player reports it: year - 2000 from bit 26 up, month in 4 bits at
        // 22, day in 5 bits at 17, hour in 5 bits at 12, minute in 6 bits at 6, second in the
        // low 6 bits (the same layout HikvisionDriver.ParseTime reads).
        public static int GetTimeExYear(uint time) { return (int)(time >> 26) + 2000; }
        /// <summary>
        /// For time = (5u &lt;&lt; 22) | (9u &lt;&lt; 17), the month reads (time &gt;&gt; 22) &amp;
        /// 15 = 5 and the day reads (time &gt;&gt; 17) &amp; 31 = 9. No field is range-checked: the
        /// 4-bit mask allows months up to 15 and the 5-bit one days up to 31. The year above uses
        /// the 6 bits left after shifting by 26, so it spans 2000 to 2063.
        /// </summary>
        public static int GetTimeExMonth(uint time) { return (int)((time >> 22) & 15); }
        public static int GetTimeExDay(uint time) { return (int)((time >> 17) & 31); }
        /// <summary>
        /// Five bits, so any hour from 0 to 31 passes through.
        /// </summary>
        public static int GetTimeExHour(uint time) { return (int)((time >> 12) & 31); }
        /// <summary>
        /// Six bits at bit 6, so 0 to 63.
        /// </summary>
        public static int GetTimeExMinute(uint time) { return (int)((time >> 6) & 63); }
        /// <summary>
        /// The low 6 bits, so 0 to 63.
        /// </summary>
        public static int GetTimeExSecond(uint time) { return (int)(time & 63); }

        /// <summary>
        /// Reads the device work state of a logged-in user into T. Throws with the SDK error code
        /// when the call fails.
        /// </summary>
        public static T ReadStruct<T>(int userId) where T : struct
        {
            // The buffer is sized from T alone and is always filled by
            // NET_DVR_GetDVRWorkState_V30, whatever T is, so T must have the layout that call
            // writes. AllocHGlobal memory is unmanaged and not zeroed.
            IntPtr buffer = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(T)));
            try
            {
                // The bool return is marshalled as a 4-byte Win32 BOOL by default, so any nonzero
                // result counts as success.
                if (!NET_DVR_GetDVRWorkState_V30(userId, buffer))
                {
                    // The error code is read inside the format, straight after the failing call
                    // and before any other SDK call on this path.
                    throw new Exception(string.Format("SDK Call failed - Can't read {0} - error {1}",
                        typeof(T).Name, NET_DVR_GetLastError()));
                }
                // PtrToStructure copies the fields out into a managed value, so the returned T
                // stays valid after the buffer is freed below.
                return (T)Marshal.PtrToStructure(buffer, typeof(T));
            }
            finally
            {
                // Runs on both the return and the throw, so the buffer is released either way.
                Marshal.FreeHGlobal(buffer);
            }
        }

        #endregion

        #region Recorder SDK

        /// <summary>
        /// All imports in this class use the DllImport defaults: strings marshalled as ANSI, the
        /// platform's default calling convention, and bool as a 4-byte BOOL.
        /// </summary>
        [DllImport(SdkDll)] public static extern bool NET_DVR_Init();
        [DllImport(SdkDll)] public static extern bool NET_DVR_Cleanup();
        /// <summary>
        /// Read right after a call reports failure, as ReadStruct does.
        /// </summary>
        [DllImport(SdkDll)] public static extern uint NET_DVR_GetLastError();
        [DllImport(SdkDll)] public static extern bool NET_DVR_SetConnectTime(uint waitTime, uint tryTimes);
        [DllImport(SdkDll)] public static extern bool NET_DVR_SetRecvTimeOut(uint waitTime, uint tryTimes);
        [DllImport(SdkDll)] public static extern bool NET_DVR_SetLogToFile(int logLevel, string logDirectory, bool autoDelete);

        /// <summary>
        /// The login calls return the int user ID that every userId parameter below takes, and the
        /// logout calls end it. deviceInfo is a caller-allocated buffer that the call fills, sized
        /// for the structure of the login version used.
        /// </summary>
        [DllImport(SdkDll)] public static extern int NET_DVR_Login(string address, int port, string userName, string password, IntPtr deviceInfo);
        [DllImport(SdkDll)] public static extern int NET_DVR_Login_V30(string address, int port, string userName, string password, IntPtr deviceInfo);
        /// <summary>
        /// Same as the other logins with an added secure byte before the device-info buffer.
        /// </summary>
        [DllImport(SdkDll)] public static extern int NET_DVR_Login_V31(string address, int port, string userName, string password, byte secure, IntPtr deviceInfo);
        [DllImport(SdkDll)] public static extern bool NET_DVR_Logout(int userId);
        [DllImport(SdkDll)] public static extern bool NET_DVR_Logout_V30(int userId);
        [DllImport(SdkDll)] public static extern bool NET_DVR_RebootDVR(int userId);
        [DllImport(SdkDll)] public static extern bool NET_DVR_RestoreConfig(int userId);
        [DllImport(SdkDll)] public static extern bool NET_DVR_RestoreConfig_V30(int userId, int mode);
        /// <summary>
        /// Both take a local file path: the get call writes the device configuration to it and the
        /// set call sends it to the device.
        /// </summary>
        [DllImport(SdkDll)] public static extern bool NET_DVR_GetConfigFile(int userId, string filename);
        [DllImport(SdkDll)] public static extern bool NET_DVR_SetConfigFile(int userId, string filename);
        /// <summary>
        /// The call ReadStruct wraps.
        /// </summary>
        [DllImport(SdkDll)] public static extern bool NET_DVR_GetDVRWorkState_V30(int userId, IntPtr workState);

        /// <summary>
        /// outBuffer must point to at least outBufferSize bytes of unmanaged memory, and
        /// bytesReturned reports how many were written. command is one of the uint codes above, and
        /// channel selects the channel it applies to.
        /// </summary>
        [DllImport(SdkDll)] public static extern bool NET_DVR_GetDVRConfig(int userId, uint command, int channel, IntPtr outBuffer, uint outBufferSize, out uint bytesReturned);
        /// <summary>
        /// Set counterpart: inBuffer holds inBufferSize bytes of the structure that the command
        /// expects.
        /// </summary>
        [DllImport(SdkDll)] public static extern bool NET_DVR_SetDVRConfig(int userId, uint command, int channel, IntPtr inBuffer, uint inBufferSize);
        /// <summary>
        /// count gives the number of entries in the condition and status arrays; conditionSize and
        /// outBufferSize are byte sizes.
        /// </summary>
        [DllImport(SdkDll)] public static extern bool NET_DVR_GetDeviceConfig(int userId, uint command, uint count, IntPtr condition, uint conditionSize, IntPtr status, IntPtr outBuffer, uint outBufferSize);
        [DllImport(SdkDll)] public static extern bool NET_DVR_SetDeviceConfig(int userId, uint command, uint count, IntPtr condition, uint conditionSize, IntPtr status, IntPtr inBuffer, uint inBufferSize);
        /// <summary>
        /// Unlike the config calls, the lengths here are int.
        /// </summary>
        [DllImport(SdkDll)] public static extern bool NET_DVR_GetDeviceAbility(int userId, int abilityType, IntPtr inBuffer, int inLength, IntPtr outBuffer, int outLength);
        [DllImport(SdkDll)] public static extern bool NET_DVR_GetCompressionPara(int userId, int channel, IntPtr compressionPara);
        [DllImport(SdkDll)] public static extern bool NET_DVR_SetCompressionPara(int userId, int channel, IntPtr compressionPara);
        [DllImport(SdkDll)] public static extern bool NET_DVR_GetPTZProtocol(int userId, IntPtr ptzConfig);
        [DllImport(SdkDll)] public static extern bool NET_DVR_GetIPCProtoList(int userId, IntPtr protocolList);
        [DllImport(SdkDll)] public static extern bool NET_DVR_GetTextInCFG(int userId, IntPtr input, IntPtr config);
        [DllImport(SdkDll)] public static extern bool NET_DVR_SetTextInCFG(int userId, IntPtr input, IntPtr config);
        [DllImport(SdkDll)] public static extern bool NET_DVR_ClientGetframeformat(int userId, IntPtr frameFormat);
        [DllImport(SdkDll)] public static extern bool NET_DVR_ClientSetframeformat(int userId, IntPtr frameFormat);
        /// <summary>
        /// The command is an int here, not a uint code.
        /// </summary>
        [DllImport(SdkDll)] public static extern bool NET_DVR_GetRtspConfig(int userId, int command, IntPtr outBuffer, uint outBufferSize);
        [DllImport(SdkDll)] public static extern bool NET_DVR_SetRtspConfig(int userId, int command, IntPtr inBuffer, uint inBufferSize);
        [DllImport(SdkDll)] public static extern bool NET_DVR_GetUpnpNatState(int userId, IntPtr natState);
        [DllImport(SdkDll)] public static extern bool NET_DVR_GetArrayList(int userId, IntPtr arrayList);
        [DllImport(SdkDll)] public static extern bool NET_DVR_GetPDList(int userId, IntPtr diskList);
        [DllImport(SdkDll)] public static extern bool NET_DVR_GetAlarmOut_V30(int userId, IntPtr alarmOutStatus);
        /// <summary>
        /// Sets one alarm output port to the given state by user ID, without a preview handle.
        /// </summary>
        [DllImport(SdkDll)] public static extern bool NET_DVR_SetAlarmOut(int userId, int alarmOutPort, int alarmOutStatic);
        [DllImport(SdkDll)] public static extern bool NET_DVR_AddDVR_V30(int userId, uint voiceChannel);
        [DllImport(SdkDll)] public static extern bool NET_DVR_UpdateRecordIndex(int userId, int channel);
        [DllImport(SdkDll)] public static extern bool NET_DVR_LockFileByName(int userId, string fileName);
        [DllImport(SdkDll)] public static extern bool NET_DVR_UnlockFileByName(int userId, string fileName);

        /// <summary>
        /// Returns the upgrade handle that NET_DVR_GetUpgradeState, NET_DVR_GetUpgradeProgress and
        /// NET_DVR_CloseUpgradeHandle take.
        /// </summary>
        [DllImport(SdkDll)] public static extern int NET_DVR_Upgrade(int userId, string filename);
        [DllImport(SdkDll)] public static extern int NET_DVR_GetUpgradeState(int upgradeHandle);
        [DllImport(SdkDll)] public static extern int NET_DVR_GetUpgradeProgress(int upgradeHandle);
        [DllImport(SdkDll)] public static extern bool NET_DVR_CloseUpgradeHandle(int upgradeHandle);
        [DllImport(SdkDll)] public static extern int NET_DVR_StartUploadFile(int userId, IntPtr uploadParam);

        /// <summary>
        /// The user value is an int, handed back to the callback.
        /// </summary>
        [DllImport(SdkDll)] public static extern bool NET_DVR_SetDVRMessageCallBack_V30(Callback callback, int user);
        /// <summary>
        /// Returns the listen handle that NET_DVR_StopListen_V30 takes; alarms arrive through the
        /// same Callback type.
        /// </summary>
        [DllImport(SdkDll)] public static extern int NET_DVR_StartListen_V30(string localAddress, int localPort, Callback callback, int user);
        [DllImport(SdkDll)] public static extern bool NET_DVR_StopListen_V30(int listenHandle);
        /// <summary>
        /// Returns the alarm handle that NET_DVR_CloseAlarmChan_V30 takes.
        /// </summary>
        [DllImport(SdkDll)] public static extern int NET_DVR_SetupAlarmChan_V41(int userId, IntPtr setupParam);
        [DllImport(SdkDll)] public static extern bool NET_DVR_CloseAlarmChan_V30(int alarmHandle);

        /// <summary>
        /// Both preview calls return the real handle taken by NET_DVR_StopRealPlay, the PTZ control
        /// calls, NET_DVR_SaveRealData and the sound-share calls.
        /// </summary>
        [DllImport(SdkDll)] public static extern int NET_DVR_RealPlay_V30(int userId, IntPtr clientInfo, RealDataCallback callback, IntPtr user, bool blocked);
        [DllImport(SdkDll)] public static extern int NET_DVR_RealPlay_V40(int userId, IntPtr previewInfo, RealDataCallback callback, IntPtr user);
        [DllImport(SdkDll)] public static extern bool NET_DVR_StopRealPlay(int realHandle);
        [DllImport(SdkDll)] public static extern bool NET_DVR_SetRealDataCallBack(int realHandle, RealDataCallback callback, int user);
        /// <summary>
        /// The handle is a uint here while NET_DVR_RealPlay returns int, so callers cast it.
        /// </summary>
        [DllImport(SdkDll)] public static extern int NET_DVR_GetRealPlayerIndex(uint realHandle);
        [DllImport(SdkDll)] public static extern bool NET_DVR_RealplaySetDisplayRegion(int realHandle, uint regionNum, IntPtr srcRect, IntPtr hwnd, bool enable);
        /// <summary>
        /// Recording of the live stream to filename lasts until NET_DVR_StopSaveRealData is called
        /// with the same handle.
        /// </summary>
        [DllImport(SdkDll)] public static extern bool NET_DVR_SaveRealData(int realHandle, string filename);
        [DllImport(SdkDll)] public static extern bool NET_DVR_StopSaveRealData(int realHandle);
        [DllImport(SdkDll)] public static extern bool NET_DVR_OpenSoundShare(int realHandle);
        [DllImport(SdkDll)] public static extern bool NET_DVR_CloseSoundShare(int realHandle);
        [DllImport(SdkDll)] public static extern bool NET_DVR_SetAudioMode(uint mode);
        /// <summary>
        /// The callback is a raw IntPtr, not a delegate, so the caller passes a function pointer,
        /// for example from Marshal.GetFunctionPointerForDelegate, and must keep that delegate
        /// referenced.
        /// </summary>
        [DllImport(SdkDll)] public static extern bool NET_DVR_ClientAudioStart_V30(IntPtr callback, IntPtr user);
        [DllImport(SdkDll)] public static extern bool NET_DVR_ClientAudioStop();
        /// <summary>
        /// The managed buffer is filled in the call; sizeReturned tells how many of its bytes hold
        /// the JPEG, and bufferSize must not exceed buffer.Length.
        /// </summary>
        [DllImport(SdkDll)] public static extern bool NET_DVR_CaptureJPEGPicture_NEW(int userId, int channel, IntPtr jpegPara, byte[] buffer, int bufferSize, out int sizeReturned);

        /// <summary>
        /// Drives PTZ through a live preview handle; the WithSpeed variant adds a speed.
        /// </summary>
        [DllImport(SdkDll)] public static extern bool NET_DVR_PTZControl(int realHandle, int command, uint stop);
        [DllImport(SdkDll)] public static extern bool NET_DVR_PTZControlWithSpeed(int realHandle, int command, uint stop, int speed);
        /// <summary>
        /// Works through a preview handle, while the _Other variant addresses the camera by user ID
        /// and channel without one.
        /// </summary>
        [DllImport(SdkDll)] public static extern bool NET_DVR_PTZPreset(int realHandle, uint command, int presetIndex);
        [DllImport(SdkDll)] public static extern bool NET_DVR_PTZPreset_Other(int userId, int channel, uint command, int presetIndex);
        [DllImport(SdkDll)] public static extern bool NET_DVR_PTZTrack(int realHandle, uint command);
        /// <summary>
        /// Addressed by user ID and channel, not by a preview handle.
        /// </summary>
        [DllImport(SdkDll)] public static extern bool NET_DVR_FocusOnePush(int userId, int channel);
        [DllImport(SdkDll)] public static extern bool NET_DVR_ResetLens(int userId, int channel);

        /// <summary>
        /// Returns the play handle that the control, stop and display calls take; the start and
        /// stop times are pointers to time structures that the caller marshals.
        /// </summary>
        [DllImport(SdkDll)] public static extern int NET_DVR_PlayBackByTime(int userId, int channel, IntPtr startTime, IntPtr stopTime, IntPtr hwnd);
        [DllImport(SdkDll)] public static extern int NET_DVR_PlayBackByTime_V40(int userId, IntPtr playCondition);
        /// <summary>
        /// These two overloads differ only in whether outValue is IntPtr or uint, and C# picks by
        /// the fourth argument: a literal 0 converts to uint and selects the second, while
        /// IntPtr.Zero selects the first.
        /// </summary>
        [DllImport(SdkDll)] public static extern bool NET_DVR_PlayBackControl(int playHandle, uint controlCode, uint inValue, IntPtr outValue);
        [DllImport(SdkDll)] public static extern bool NET_DVR_PlayBackControl(int playHandle, uint controlCode, uint inValue, uint outValue);
        /// <summary>
        /// Four overloads mix uint and IntPtr for the buffers and int and uint for the lengths, so
        /// the argument types at the call site decide which signature is marshalled. The first and
        /// fourth differ only in outLength being uint or int.
        /// </summary>
        [DllImport(SdkDll)] public static extern bool NET_DVR_PlayBackControl_V40(int playHandle, int controlCode, uint inBuffer, uint inLength, IntPtr outBuffer, uint outLength);
        [DllImport(SdkDll)] public static extern bool NET_DVR_PlayBackControl_V40(int playHandle, int controlCode, IntPtr inBuffer, int inLength, IntPtr outBuffer, uint outLength);
        [DllImport(SdkDll)] public static extern bool NET_DVR_PlayBackControl_V40(int playHandle, int controlCode, IntPtr inBuffer, int inLength, uint outBuffer, uint outLength);
        [DllImport(SdkDll)] public static extern bool NET_DVR_PlayBackControl_V40(int playHandle, int controlCode, uint inBuffer, uint inLength, IntPtr outBuffer, int outLength);
        [DllImport(SdkDll)] public static extern bool NET_DVR_StopPlayBack(int playHandle);
        [DllImport(SdkDll)] public static extern bool NET_DVR_SetPlayDataCallBack(int playHandle, RealDataCallback callback, int user);
        /// <summary>
        /// Takes the handle as uint, like NET_DVR_GetRealPlayerIndex.
        /// </summary>
        [DllImport(SdkDll)] public static extern int NET_DVR_GetPlayBackPlayerIndex(uint playHandle);
        [DllImport(SdkDll)] public static extern bool NET_DVR_GetPlayBackOsdTime(int playHandle, IntPtr osdTime);
        [DllImport(SdkDll)] public static extern bool NET_DVR_PlayBackSetDisplayRegion(int playHandle, uint regionNum, IntPtr srcRect, IntPtr hwnd, bool enable);
        /// <summary>
        /// Places the play handle in a numbered sync group.
        /// </summary>
        [DllImport(SdkDll)] public static extern bool NET_DVR_SetSyncGroup(int playHandle, int syncGroup);
        /// <summary>
        /// Both download calls write to savedFilename and return the file handle taken by
        /// NET_DVR_GetDownloadPos and NET_DVR_StopGetFile.
        /// </summary>
        [DllImport(SdkDll)] public static extern int NET_DVR_GetFileByTime(int userId, int channel, IntPtr startTime, IntPtr stopTime, string savedFilename);
        [DllImport(SdkDll)] public static extern int NET_DVR_GetFileByTime_V40(int userId, string savedFilename, IntPtr playCondition);
        [DllImport(SdkDll)] public static extern int NET_DVR_GetDownloadPos(int fileHandle);
        [DllImport(SdkDll)] public static extern bool NET_DVR_StopGetFile(int fileHandle);

        /// <summary>
        /// Both find calls return the find handle taken by NET_DVR_FindNextFile_V30 and
        /// NET_DVR_FindClose_V30; findCondition points to a caller-marshalled search structure.
        /// </summary>
        [DllImport(SdkDll)] public static extern int NET_DVR_FindFile_V30(int userId, IntPtr findCondition);
        [DllImport(SdkDll)] public static extern int NET_DVR_FindFile_V40(int userId, IntPtr findCondition);
        [DllImport(SdkDll)] public static extern int NET_DVR_FindNextFile_V30(int findHandle, IntPtr findData);
        [DllImport(SdkDll)] public static extern int NET_DVR_FindClose_V30(int findHandle);
        /// <summary>
        /// Returns the handle that NET_DVR_FindNextEvent takes.
        /// </summary>
        [DllImport(SdkDll)] public static extern int NET_DVR_FindFileByEvent(int userId, IntPtr findCondition);
        [DllImport(SdkDll)] public static extern int NET_DVR_FindNextEvent(int findHandle, IntPtr findData);
        [DllImport(SdkDll)] public static extern int NET_DVR_FindFileByText(int userId, IntPtr findCondition);
        /// <summary>
        /// Returns the handle taken by NET_DVR_SearchNextInfo and NET_DVR_StopSearch.
        /// </summary>
        [DllImport(SdkDll)] public static extern int NET_DVR_SmartSearch(int userId, IntPtr searchParam);
        [DllImport(SdkDll)] public static extern int NET_DVR_SearchNextInfo(int searchHandle, IntPtr searchResult);
        [DllImport(SdkDll)] public static extern bool NET_DVR_StopSearch(int searchHandle);
        /// <summary>
        /// Returns the log handle taken by NET_DVR_FindNextLog_V30 and NET_DVR_FindLogClose_V30;
        /// majorType and minorType filter the entries in the range between the two times.
        /// </summary>
        [DllImport(SdkDll)] public static extern int NET_DVR_FindDVRLog_V30(int userId, int selectMode, uint majorType, uint minorType, IntPtr startTime, IntPtr stopTime, bool onlySmart);
        [DllImport(SdkDll)] public static extern int NET_DVR_FindNextLog_V30(int logHandle, IntPtr logData);
        [DllImport(SdkDll)] public static extern bool NET_DVR_FindLogClose_V30(int logHandle);

        #endregion

        #region Player library

        /// <summary>
        /// Writes a port number through ref, which the port-taking PlayM4 calls use until
        /// PlayM4_FreePort releases it.
        /// </summary>
        [DllImport(PlayerDll)] public static extern bool PlayM4_GetPort(ref int port);
        [DllImport(PlayerDll)] public static extern bool PlayM4_FreePort(int port);
        /// <summary>
        /// A file opened on a port stays open until PlayM4_CloseFile; PlayM4_Play then renders to
        /// the given window.
        /// </summary>
        [DllImport(PlayerDll)] public static extern bool PlayM4_OpenFile(int port, string filename);
        [DllImport(PlayerDll)] public static extern bool PlayM4_CloseFile(int port);
        [DllImport(PlayerDll)] public static extern bool PlayM4_Play(int port, IntPtr hwnd);
        [DllImport(PlayerDll)] public static extern bool PlayM4_Stop(int port);
        [DllImport(PlayerDll)] public static extern bool PlayM4_Pause(int port, uint pause);
        [DllImport(PlayerDll)] public static extern bool PlayM4_Fast(int port);
        [DllImport(PlayerDll)] public static extern bool PlayM4_Slow(int port);
        [DllImport(PlayerDll)] public static extern bool PlayM4_OneByOne(int port);
        [DllImport(PlayerDll)] public static extern bool PlayM4_OneByOneBack(int port);
        [DllImport(PlayerDll)] public static extern bool PlayM4_RefreshPlay(int port);
        [DllImport(PlayerDll)] public static extern bool PlayM4_PlaySound(int port);
        [DllImport(PlayerDll)] public static extern bool PlayM4_StopSound();
        /// <summary>
        /// The position is a float fraction, not a time.
        /// </summary>
        [DllImport(PlayerDll)] public static extern bool PlayM4_SetPlayPos(int port, float relativePosition);
        [DllImport(PlayerDll)] public static extern uint PlayM4_GetPlayedTime(int port);
        [DllImport(PlayerDll)] public static extern bool PlayM4_GetFileTimeEx(int port, out uint startTime, out uint stopTime, out uint playedTime);
        [DllImport(PlayerDll)] public static extern uint PlayM4_GetSpecialData(int port);
        [DllImport(PlayerDll)] public static extern bool PlayM4_GetSystemTime(int port, IntPtr systemTime);
        [DllImport(PlayerDll)] public static extern uint PlayM4_GetCurrentFrameRate(int port);
        /// <summary>
        /// Width and height come back through out parameters.
        /// </summary>
        [DllImport(PlayerDll)] public static extern bool PlayM4_GetPictureSize(int port, out int width, out int height);
        /// <summary>
        /// Same caller-buffer pattern as the JPEG capture: bitmapSize reports the bytes written
        /// into bitmap.
        /// </summary>
        [DllImport(PlayerDll)] public static extern bool PlayM4_GetBMP(int port, byte[] bitmap, int bufferSize, out int bitmapSize);
        /// <summary>
        /// frame is passed by reference to its first byte with frameSize bytes; the result goes
        /// into the jpeg array, and its length comes back through jpegSize.
        /// </summary>
        [DllImport(PlayerDll)] public static extern bool PlayM4_ConvertToJpeg(ref byte frame, int frameSize, int width, int height, int frameType, byte[] jpeg, int jpegBufferSize, ref int jpegSize);
        /// <summary>
        /// Takes a port, unlike the SDK's global NET_DVR_GetLastError.
        /// </summary>
        [DllImport(PlayerDll)] public static extern int PlayM4_GetLastError(int port);
        [DllImport(PlayerDll)] public static extern bool PlayM4_SetDisplayRegion(int port, uint regionNum, IntPtr srcRect, IntPtr hwnd, bool enable);
        [DllImport(PlayerDll)] public static extern bool PlayM4_SetDecodeFrameType(int port, int frameType);
        [DllImport(PlayerDll)] public static extern bool PlayM4_SetKeyFrameDecodeLevel(int port, int level);
        [DllImport(PlayerDll)] public static extern bool PlayM4_SetHardDecodeAutoDropFrame(int port, int enable);
        /// <summary>
        /// The key is an ANSI string, with keyLength given alongside it.
        /// </summary>
        [DllImport(PlayerDll)] public static extern bool PlayM4_SetSecretKey(int port, int keyType, string secretKey, int keyLength);
        [DllImport(PlayerDll)] public static extern bool PlayM4_SetCheckWatermarkCallBack(int port, WaterMarkCallback callback, uint user);
        [DllImport(PlayerDll)] public static extern bool PlayM4_SetTextCallBack(int port, PosTextCallback callback, int user);
        [DllImport(PlayerDll)] public static extern bool PlayM4_RenderPrivateData(int port, int intelType, bool show);
        [DllImport(PlayerDll)] public static extern bool PlayM4_RenderPrivateDataEx(int port, int intelType, int subType, bool show);

        [DllImport(PlayerDll)] public static extern bool PlayM4_FEC_Enable(int port);
        [DllImport(PlayerDll)] public static extern bool PlayM4_FEC_Disable(int port);
        /// <summary>
        /// Fills subPort for one place and correction type; the SetParam, GetParam, SetWnd and
        /// DelPort calls take that subPort on the same port.
        /// </summary>
        [DllImport(PlayerDll)] public static extern bool PlayM4_FEC_GetPort(int port, ref uint subPort, FECPLACETYPE placeType, FECCORRECTTYPE correctType);
        [DllImport(PlayerDll)] public static extern bool PlayM4_FEC_DelPort(int port, uint subPort);
        /// <summary>
        /// Set takes a caller-marshalled buffer, while Get passes a FISHEYEPARAM by reference and
        /// lets the marshaller copy it both ways.
        /// </summary>
        [DllImport(PlayerDll)] public static extern bool PlayM4_FEC_SetParam(int port, uint subPort, IntPtr param);
        [DllImport(PlayerDll)] public static extern bool PlayM4_FEC_GetParam(int port, uint subPort, ref FISHEYEPARAM param);
        [DllImport(PlayerDll)] public static extern bool PlayM4_FEC_SetWnd(int port, uint subPort, IntPtr hwnd);
        /// <summary>
        /// Maps a point in the view to the sub-port under it, written through ref.
        /// </summary>
        [DllImport(PlayerDll)] public static extern bool PlayM4_FEC_GetCurrentPTZPort(int port, float positionX, float positionY, ref uint subPort);
        [DllImport(PlayerDll)] public static extern bool PlayM4_FEC_SetPTZOutLineShowMode(int port, FECShowMode showMode);
        /// <summary>
        /// The three PTZPARAM values go in by value, and the resulting position comes back through
        /// the two ref floats.
        /// </summary>
        [DllImport(PlayerDll)] public static extern bool PlayM4_FEC_PTZ2WindowEx(int port, uint subPortF, uint subPortS,
            PTZPARAM ptzParam, PTZPARAM startPtz, PTZPARAM endPtz, ref float positionX, ref float positionY);

        /// <summary>
        /// Returns a status and writes the handle through ref; STD_InputData, STD_GetOneFrame,
        /// STD_SetSecretKey and STD_DestroyHandle take it.
        /// </summary>
        [DllImport(PlayerDll)] public static extern int STD_CreateHandle(IntPtr fileHeader, int headerSize, int mode, ref int handle);
        [DllImport(PlayerDll)] public static extern int STD_DestroyHandle(int handle);
        [DllImport(PlayerDll)] public static extern int STD_InputData(int handle, IntPtr buffer, uint size);
        [DllImport(PlayerDll)] public static extern int STD_GetOneFrame(int handle, IntPtr frameInfo);
        [DllImport(PlayerDll)] public static extern int STD_SetSecretKey(int handle, int keyType, string secretKey, int keyLength);
        [DllImport(PlayerDll)] public static extern int HIKANA_Destroy(int handle);

        #endregion

        #region Archiver

        [DllImport(ArchiverDll)] public static extern bool ARCHIVER_Init();
        [DllImport(ArchiverDll)] public static extern bool ARCHIVER_Cleanup();
        /// <summary>
        /// Returns the connect ID taken by ARCHIVER_DisConnect and the frame calls; the server
        /// version and error code come back through ref. The three callbacks must stay referenced
        /// for as long as the connection can call them.
        /// </summary>
        [DllImport(ArchiverDll)] public static extern int ARCHIVER_Connect(string path, string userName, string password,
            METADATACALLBACK metadataCallback, FRAMEDATACALLBACK frameDataCallback, ERRORCALLBACK errorCallback,
            IntPtr user, ref uint serverVersion, ref uint errorCode);
        /// <summary>
        /// On failure the reason comes back through errorCode.
        /// </summary>
        [DllImport(ArchiverDll)] public static extern bool ARCHIVER_DisConnect(int connectId, ref uint errorCode);
        /// <summary>
        /// The caller picks correlationId, and the callbacks return it so replies can be matched to
        /// requests. ARCHIVER_StopFrame takes the same ID, and ARCHIVER_ClearFrameRequests the
        /// whole connection.
        /// </summary>
        [DllImport(ArchiverDll)] public static extern bool ARCHIVER_RequestFrame(int connectId, int correlationId, string camera, string time, uint width);
        [DllImport(ArchiverDll)] public static extern bool ARCHIVER_StopFrame(int connectId, int correlationId);
        [DllImport(ArchiverDll)] public static extern bool ARCHIVER_ClearFrameRequests(int connectId);

        #endregion

        /// <summary>
        /// Copies a width by height rectangle from hdcSrc at (xSrc, ySrc) to hdcDest at (xDest,
        /// yDest); with rop set to SRCCOPY the pixels are copied unchanged.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool BitBlt(IntPtr hdcDest, int xDest, int yDest, int width, int height,
            IntPtr hdcSrc, int xSrc, int ySrc, uint rop);
    }
}
