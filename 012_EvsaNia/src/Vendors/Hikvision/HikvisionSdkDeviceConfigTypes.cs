using System;
using System.Runtime.InteropServices;
using System.Text;

namespace EvsaNia.Vendors.Hikvision
{
    // Configuration structures the drivers read from the device and write back whole
    // (NET_DVR_GetDVRConfig / NET_DVR_SetDVRConfig and the device configuration holder). Their
    // fields are read only by the device state and pages that are still missing, so each is
    // declared as its size word and a body of chosen length (the native stand-in stubs/TruVNetSDK
    // answers with the same sizes); fields are to be named in the body when those readers are written.

    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_ALARMOUTSTATUS_V40
    {
        public uint Size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4096)]
        public byte[] Body;
    }

    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_ALARM_AUDIO_CFG
    {
        public uint Size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] Body;
    }

    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_BANDWIDTH_CFG
    {
        public uint Size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] Body;
    }

    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_COMPRESSIONCFG_ABILITY
    {
        public uint Size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12288)]
        public byte[] Body;
    }

    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_COMPRESSIONCFG_TIMELAPSE
    {
        public uint Size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] Body;
    }

    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_FRAMEFORMAT_V30
    {
        public uint Size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4096)]
        public byte[] Body;
    }

    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_HOLIDAY_PARAM_CFG
    {
        public uint Size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2048)]
        public byte[] Body;
    }

    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_JPEG_CAPTURE_CFG
    {
        public uint Size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] Body;
    }

    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_POE_CHANNEL_ADD_MODE
    {
        public uint Size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] Body;
    }

    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_RS232CFG
    {
        public uint Size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] Body;
    }

    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_TI_CFG_T
    {
        /// <summary>Size of the text-insertion data; 0 = the device has none.</summary>
        public uint TISize;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] Body;
    }

    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_VCA_DETION_CFG
    {
        public uint Size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8192)]
        public byte[] Body;
    }

    /// <summary>One PTZ protocol the device offers: its type code and name.</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_PTZ_PROTOCOL
    {
        public uint type;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
        public byte[] _description;

        public string Description
        {
            get { return _description == null ? string.Empty : Encoding.ASCII.GetString(_description).TrimEnd('\0'); }
        }
    }

    /// <summary>The PTZ protocols of the device (NET_DVR_GetPTZProtocol): up to 200 entries, ptzNum of them valid.</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_PTZCFG
    {
        public uint size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
        public NET_DVR_PTZ_PROTOCOL[] protocols;
        public uint ptzNum;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] Res;
    }
}
