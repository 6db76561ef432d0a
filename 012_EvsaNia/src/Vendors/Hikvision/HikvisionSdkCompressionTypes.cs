using System;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.Hikvision
{
    // Compression (stream) configuration structures, declared from the drivers' own calls: each
    // configuration holds one parameter set per recording setting, read through the getters the
    // drivers call (RecordSettingCode: Schedule, SubStream, Event, Timelapse).

    /// <summary>One stream's compression parameters, whichever SDK version filled them.</summary>
    public interface INET_DVR_COMPRESSION_INFO
    {
        int GetResolution();
        /// <summary>A bitrate code, or a bitrate in bits per second with the top bit set.</summary>
        uint GetVideoBitrate();
        uint GetVideoFrameRate();
        int GetStreamType();
        void SetStreamType(int streamType);
        void SetBitrateType(int bitrateType);
    }

    /// <summary>A channel's compression configuration, whichever SDK version filled it.</summary>
    public interface INET_DVR_COMPRESSIONCFG
    {
        /// <summary>The scheduled (continuous) recording stream.</summary>
        INET_DVR_COMPRESSION_INFO GetRecordParam();
        /// <summary>The network (sub) stream.</summary>
        INET_DVR_COMPRESSION_INFO GetNetworkParam();
        INET_DVR_COMPRESSION_INFO GetEventRecordingParam();
        INET_DVR_COMPRESSION_INFO GetTimelapseParam();
    }

    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_COMPRESSION_INFO_V30 : INET_DVR_COMPRESSION_INFO
    {
        public byte StreamType;
        public byte Resolution;
        public byte BitrateType;
        public uint VideoBitrate;
        public uint VideoFrameRate;

        public int GetResolution() { return Resolution; }
        public uint GetVideoBitrate() { return VideoBitrate; }
        public uint GetVideoFrameRate() { return VideoFrameRate; }

        public int GetStreamType() { return StreamType; }
        public void SetStreamType(int streamType) { StreamType = (byte)streamType; }
        public void SetBitrateType(int bitrateType) { BitrateType = (byte)bitrateType; }

        public void SetResolution(byte resolution) { Resolution = resolution; }
        public void SetVideoBitrate(byte bitrate) { VideoBitrate = bitrate; }
        public void SetVideoFrameRate(byte frameRate) { VideoFrameRate = frameRate; }
    }

    /// <summary>Compression configuration of a channel (NET_DVR_GET_COMPRESSCFG_V30).</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class NET_DVR_COMPRESSIONCFG_V30 : INET_DVR_COMPRESSIONCFG
    {
        public uint Size;
        public NET_DVR_COMPRESSION_INFO_V30 RecordParam;
        public NET_DVR_COMPRESSION_INFO_V30 TimelapseParam;
        public NET_DVR_COMPRESSION_INFO_V30 EventRecordingParam;
        public NET_DVR_COMPRESSION_INFO_V30 NetworkParam;

        public INET_DVR_COMPRESSION_INFO GetRecordParam() { return RecordParam; }
        public INET_DVR_COMPRESSION_INFO GetNetworkParam() { return NetworkParam; }
        public INET_DVR_COMPRESSION_INFO GetEventRecordingParam() { return EventRecordingParam; }
        public INET_DVR_COMPRESSION_INFO GetTimelapseParam() { return TimelapseParam; }
    }

    /// <summary>Compression configuration of a channel, older devices (NET_DVR_GET_COMPRESSCFG_EX).</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class NET_DVR_COMPRESSIONCFG_EX : INET_DVR_COMPRESSIONCFG
    {
        public uint Size;
        public NET_DVR_COMPRESSION_INFO_V30 RecordParam;
        public NET_DVR_COMPRESSION_INFO_V30 NetworkParam;

        public INET_DVR_COMPRESSION_INFO GetRecordParam() { return RecordParam; }
        public INET_DVR_COMPRESSION_INFO GetNetworkParam() { return NetworkParam; }
        /// <summary>Older devices record events with the scheduled stream's parameters.</summary>
        public INET_DVR_COMPRESSION_INFO GetEventRecordingParam() { return RecordParam; }
        /// <summary>Older devices record time lapse with the scheduled stream's parameters.</summary>
        public INET_DVR_COMPRESSION_INFO GetTimelapseParam() { return RecordParam; }
    }

    /// <summary>Compression parameters of a channel's recording stream, read for its size and record parameters.</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class NET_DVR_COMPRESSION_PARA : INET_DVR_COMPRESSIONCFG
    {
        public uint size;
        public NET_DVR_COMPRESSION_INFO_V30 RecordParam;
        public NET_DVR_COMPRESSION_INFO_V30 NetworkParam;
        public NET_DVR_COMPRESSION_INFO_V30 EventRecordingParam;
        public NET_DVR_COMPRESSION_INFO_V30 TimelapseParam;

        public INET_DVR_COMPRESSION_INFO GetRecordParam() { return RecordParam; }
        public INET_DVR_COMPRESSION_INFO GetNetworkParam() { return NetworkParam; }
        public INET_DVR_COMPRESSION_INFO GetEventRecordingParam() { return EventRecordingParam; }
        public INET_DVR_COMPRESSION_INFO GetTimelapseParam() { return TimelapseParam; }
    }

    /// <summary>One choice of a compression ability: its value and label ("2048Kbps", "D1" ...).</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct NET_DVR_DESC_NODE
    {
        public int Value;
        /// <summary>Length chosen here; no caller shows the SDK's.</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public string Description;
    }

    /// <summary>The choices of one compression ability (resolution, bitrate or frame rate).</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_ABILITY_LIST
    {
        public int AbilityType;
        public uint NodeNumber;
        /// <summary>Length chosen here; no caller shows the SDK's.</summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public NET_DVR_DESC_NODE[] DescriptionNode;
    }

    /// <summary>The compression abilities of a channel (CapabilityCommand.COMPRESSIONCFG_ABILITY_V30).</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_COMPRESSIONCFG_ABILITY_V30
    {
        public uint Size;
        public uint AbilityNumber;
        /// <summary>Length chosen here; no caller shows the SDK's.</summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public NET_DVR_ABILITY_LIST[] Abilities;
    }

    /// <summary>(value, label) pairs of a camera's compression choices.</summary>
    [Serializable]
    public class SerializableListKeyValuePairIntString : System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>>
    {
    }
}
