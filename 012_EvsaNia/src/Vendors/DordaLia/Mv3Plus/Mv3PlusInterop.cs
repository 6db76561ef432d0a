/*
 * Declares the P/Invoke surface of SdkShell.dll and the structures, enums and delegates passed
 * across it. SdkShellInitialSource writes a source handle into its ref argument. That handle is
 * then passed to the open, device-info, video-window, playback, archive, conversion, search, close
 * and release calls. Results come back both as int return codes and through the status and
 * metadata callbacks, whose iType values correspond to StatusCallbackType.
 */
using System;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    /// <summary>
    /// Imports of the mobile recorders' SDK shell (SdkShell.dll) as Mv3PlusDriver calls them.
    /// Sources (a recorder, a caddy disk or a file) are opened into a handle; status and metadata
    /// come back through the two callbacks.
    /// </summary>
    public static class Mv3PlusInterop
    {
        /// <summary>
        /// The library is located by the normal DLL search when the first import is called; a
        /// missing file surfaces only then, as DllNotFoundException.
        /// </summary>
        private const string Library = "SdkShell.dll";

        /// <summary>
        /// Native code calls these through function pointers, so any delegate instance handed to
        /// the SDK must stay referenced from managed code for as long as the SDK may call it;
        /// otherwise the garbage collector can reclaim it. pData and pMetadata arrive by reference.
        /// </summary>
        public delegate int DeviceStatusCallbackDelegate(IntPtr hInstance, IntPtr hDevice, int iType, ref IntPtr pData);
        public delegate int DeviceMetadataCallbackDelegate(IntPtr hInstance, IntPtr hDevice, int iMetaType, ref IntPtr pMetadata);

        [DllImport(Library)] public static extern int SdkShellInitial(int maxChannels);
        [DllImport(Library)] public static extern int SdkShellSetStatusCallback(IntPtr hInstance, IntPtr userData, DeviceStatusCallbackDelegate callback);
        [DllImport(Library)] public static extern int SdkShellSetDetectUSB(IntPtr userData, DeviceStatusCallbackDelegate callback);
        [DllImport(Library)] public static extern int SdkShellSetMetadataCallback(IntPtr hInstance, IntPtr userData, DeviceMetadataCallbackDelegate callback);
        [DllImport(Library)] public static extern int SdkShellScanHDD(MobileModelType model);

        /// <summary>
        /// handle is an output that receives the new source handle; startTime is an unsigned 32-bit
        /// value.
        /// </summary>
        [DllImport(Library)] public static extern int SdkShellInitialSource(ref IntPtr handle, MobileDeviceType deviceType, MobileModelType model, uint startTime);
        /// <summary>
        /// param is passed by reference, so the whole struct, including its inline file-name
        /// buffer, is marshalled into native memory for the call.
        /// </summary>
        [DllImport(Library)] public static extern int SdkShellOpenSource(IntPtr handle, ref OpenDeviceParam param, ViewType viewType, int reserved);
        [DllImport(Library)] public static extern int SdkShellCloseSource(IntPtr handle, MobileModelType model);
        [DllImport(Library)] public static extern int SdkShellReleaseSource(IntPtr handle);
        /// <summary>
        /// The caller supplies the buffer in info; infoSize is passed by reference, so the SDK can
        /// read and write it.
        /// </summary>
        [DllImport(Library)] public static extern int SdkShellGetDeviceInfo(IntPtr handle, ref IntPtr infoSize, IntPtr info);
        /// <summary>
        /// count is output only; table carries a MobileDataTable value as an int.
        /// </summary>
        [DllImport(Library)] public static extern int SdkShellGetTableInfo(IntPtr handle, int table, out int count, IntPtr buffer);

        /// <summary>
        /// video is an output handle for the created window, which Snapshot and RemoveVideoWindow
        /// take later; channel is a single byte, so only channels 0 to 255 can be addressed.
        /// </summary>
        [DllImport(Library)] public static extern int SdkShellCreateVideoWindow(ref IntPtr video, IntPtr handle, byte channel, IntPtr window);
        [DllImport(Library)] public static extern int SdkShellRemoveVideoWindow(IntPtr video);
        [DllImport(Library)] public static extern int SdkShellUpdateWindow(int reserved);
        /// <summary>
        /// String arguments here and below use DllImport's default ANSI marshalling, so characters
        /// outside the current code page are replaced.
        /// </summary>
        [DllImport(Library)] public static extern int SdkShellSnapshot(IntPtr video, string filePath);
        /// <summary>
        /// viewInfo takes ViewInfoType bits, for example PlaybackPlay | PlaybackForward = 0x05.
        /// </summary>
        [DllImport(Library)] public static extern int SdkShellSetStreamInfo(IntPtr handle, uint videoMask, uint audioMask, uint metaMask, uint reserved, uint viewInfo, Speed speed);
        [DllImport(Library)] public static extern int SdkShellSetPlayTime(IntPtr handle, int mode, int time, int reserved);
        [DllImport(Library)] public static extern int SdkShellSetAudioCH(IntPtr handle, int mask1, IntPtr handle2, int mask2);
        [DllImport(Library)] public static extern int SdkShellWaterMarkCBEnable(IntPtr handle, bool enable);
        [DllImport(Library)] public static extern int SdkShellStartLiveRec(IntPtr handle, int cameraMask, string filePath);
        [DllImport(Library)] public static extern int SdkShellStopLiveRec(IntPtr handle);

        [DllImport(Library)] public static extern int SdkShellArchive(IntPtr handle, uint cameraMask, uint videoOrAudio, int startTime, int endTime, string filePath, int reserved, uint lastBlockId);
        [DllImport(Library)] public static extern int SdkShellCancelArchive(IntPtr handle);
        [DllImport(Library)] public static extern int SdkShellFileTrans(IntPtr handle, string fileName, int inputType, string password, int outputType, int channelMask, int startTime, int endTime, uint interval, IntPtr reserved);
        [DllImport(Library)] public static extern int SdkShellCancelTrans(IntPtr handle, int inputType, int outputType);

        /// <summary>
        /// parameters is passed by value, so the whole MetaSearchParam is copied for the call.
        /// </summary>
        [DllImport(Library)] public static extern int SdkShellSearchEventList(IntPtr handle, uint cameraMask, int startTime, int endTime, uint searchFlag, MetaSearchParam parameters);
        [DllImport(Library)] public static extern int SdkShellGetSearchEventCount(IntPtr handle);
        [DllImport(Library)] public static extern int SdkShellGetSearchEventItem(IntPtr handle, int first, int last, out int result, ref IntPtr item, IntPtr header);
    }

    /// <summary>
    /// Both enums marshal as 32-bit ints and go straight to the SDK, so their numbers must stay as
    /// declared.
    /// </summary>
    public enum MobileDeviceType { Dvr = 0, Hdd = 1, File = 2 }

    public enum MobileModelType { Dvr = 0, Hdd = 1, Image = 2 }

    /// <summary>What a source is opened for.</summary>
    public enum ViewType { LiveView = 0, PlaybackView = 1, Search = 2, Archive = 3, Imagelog = 4 }

    /// <summary>Playback commands of SdkShellSetStreamInfo; one bit each.</summary>
    [Flags]
    public enum ViewInfoType
    {
        /// <summary>
        /// Bits can be combined: Play with Forward is 0x01 | 0x04 = 0x05.
        /// </summary>
        PlaybackPlay = 0x01,
        PlaybackPause = 0x02,
        PlaybackForward = 0x04,
        PlaybackReverse = 0x08,
        PlaybackNextFrame = 0x10,
        PlaybackPreviousFrame = 0x20
    }

    /// <summary>Playback speed; a supported speed multiplier is cast straight to it.</summary>
    public enum Speed { Speed0x = 0, Speed1x = 1, Speed2x = 2, Speed4x = 4, Speed8x = 8, Speed16x = 16, Speed32x = 32 }

    /// <summary>Tables SdkShellGetTableInfo reads from a caddy disk.</summary>
    public enum MobileDataTable { Event = 0, Timezone = 1, Vehicle = 2 }

    /// <summary>
    /// Progress of one export, held in ExportSnapshotsData.Status.
    /// </summary>
    public enum ExportSnapshotsStatus { Inprogress, Completed, Cancelled }

    /// <summary>State of one snapshot export from a file.</summary>
    public class ExportSnapshotsData
    {
        /// <summary>
        /// Points into native memory, which the garbage collector neither tracks nor frees.
        /// </summary>
        public IntPtr ImageLogPointer;
        public ExportSnapshotsStatus Status;
        public DateTime StartTime;
        public DateTime EndTime;
        public string FileName;
        public uint Interval;
        public int CameraMask;
    }

    /// <summary>
    /// These three sequential classes nest inside OpenDeviceParam; their field order is the order
    /// of the native fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class DeviceParam
    {
        public ushort usWebPort;
    }

    [StructLayout(LayoutKind.Sequential)]
    public class MobileDevice
    {
        public DeviceParam deviceParam;
    }

    [StructLayout(LayoutKind.Sequential)]
    public class ConnectionParam
    {
        public MobileModelType dwModal;
        public MobileDevice device;
    }

    /// <summary>
    /// ANSI layout: szFileName is a fixed 260-byte inline buffer, so a longer path is cut to 259
    /// characters plus a terminating null.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct OpenDeviceParam
    {
        public MobileDeviceType dwDeviceType;
        public MobileModelType dwModal;
        public uint dwDiskID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string szFileName;
        public ConnectionParam mDvrParam;
    }

    /// <summary>
    /// All eleven fields are 4-byte ints, so the struct has no padding and takes 44 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DaylightSavingInformation
    {
        public int Enabled;
        public int StartMonth;
        public int StartWeek;
        public int StartWeekday;
        public int StartHour;
        public int StartMinute;
        public int EndMonth;
        public int EndWeek;
        public int EndWeekday;
        public int EndHour;
        public int EndMinute;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct HardDriveAdvanceInfo
    {
        public uint StartTime;
        public uint EndTime;
        public uint VideoMap;
        public uint ChannelCount;
        public int TimezoneStartOffset;
        public int TimezoneEndOffset;
        public uint StartDaylightSavings;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct HardDriveBasicInfo
    {
        public uint DiskNumber;
        public uint DiskSizeInGb;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct DvrLocalTime
    {
        public uint DVRTime;
        public int TimeZone;
        public int DayLightSaving;
    }

    /// <summary>
    /// Sequential layout follows natural alignment: three padding bytes follow ucPre so that offset
    /// starts on a 4-byte boundary.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SearchResultInfo
    {
        public uint StartTime;
        public uint EndTime;
        public byte ucPre;
        public int offset;
        public int dst;
        public uint uiEventType;
        public uint chnmap;
        public int a_index;
    }

    /// <summary>
    /// Each byte field before a uint or int is padded to the next 4-byte boundary, so the native
    /// side must use the same alignment.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct MetaSearchParam
    {
        public int mode;
        public int range;
        public byte gps_inout;
        public uint gps_lat1;
        public byte gps_lat1_sn;
        public uint gps_lon1;
        public byte gps_lon1_ew;
        public uint gps_lat2;
        public byte gps_lat2_sn;
        public uint gps_lon2;
        public byte gps_lon2_ew;
        public int AlarmIndex;
        public int VehicleIndex;
    }

    /// <summary>
    /// Each byte flag is padded to 4 bytes before the next field, giving 4+4+4+4+4+4 = 24 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct GPSInfo
    {
        public uint Latitude;
        public byte LatitudeSouthNorth;
        public uint Longitude;
        public byte LongitudeEastWest;
        public int Speed;
        public int Course;
    }

    /// <summary>
    /// Each direction byte is padded before its int value, so the three pairs take 24 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct GSensorInfo
    {
        public byte x_dir;
        public int x_val;
        public byte y_dir;
        public int y_val;
        public byte z_dir;
        public int z_val;
    }

    /// <summary>Metadata block the metadata callback points at; filled in place.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public class DeviceMetaData
    {
        /// <summary>
        /// Being a class, this block is passed by reference; VehicleId is marshalled as 16 bytes
        /// inline and is pre-sized to that length.
        /// </summary>
        public uint AlarmMap;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] VehicleId = new byte[16];
        public GPSInfo Gps;
        public GSensorInfo GSensor;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct ExportSnapshotsInfo
    {
        /// <summary>
        /// ImageBuffer points into SDK memory, and ImageSize gives the length of that image.
        /// </summary>
        public IntPtr ImageBuffer;
        public uint ImageSize;
        public DvrLocalTime ImageTime;
        public int CameraNumber;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct EventTitle
    {
        /// <summary>
        /// With CharSet.Ansi each char takes one byte, so the title is a fixed 32-byte inline
        /// field.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public char[] Title;
    }

    /// <summary>Status kinds the status callback reports (its iType).</summary>
    public enum StatusCallbackType
    {
        /// <summary>
        /// Values run from 0 to 14 in declaration order, so inserting or reordering members changes
        /// the number each status kind maps to.
        /// </summary>
        VideoTimeNormal = 0,
        ArchiveProgress,
        ArchiveProgressEnd,
        ArchiveCancel,
        ArchiveError,
        ArchiveNoData,
        ExportSnapshotsProgress,
        ExportSnapshotsEnd,
        ExportSnapshotsCancel,
        ExportSnapshotsError,
        DiskScanResult,
        DiskScanFinish,
        DiskScanError,
        HardDriveMounted,
        HardDriveUnMounted
    }

    /// <summary>One row of a caddy disk's vehicle table.</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct VehicleTable
    {
        public int VehicleIndex;
        public uint StartTime;
        public uint EndTime;
        /// <summary>
        /// The name is 32 one-byte ANSI characters stored inline in the row.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public char[] VehicleName;
    }
}
