namespace FenvoBex.TruNav.Client
{
    using System;
    using System.Runtime.InteropServices;
    using System.Net;

    /// <summary>
    /// Header of a captured packet
    /// </summary>
    public struct pcap_pkthdr
    {
        /// <summary>
        /// a timestamp
        /// </summary>
        public timeval_windows timestamp;

        /// <summary>
        /// the number of bytes of packet present in the file
        /// </summary>
        public uint lengthCaptured;

        /// <summary>
        /// the length the packet had when it was captured
        /// </summary>
        public uint originalPacketLength;
    }

    /// <summary>
    /// IPv4 address
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct in_addr
    {
        /// <summary>
        /// The S value address
        /// </summary>
        public uint s_addr;
    }

    /// <summary>
    /// Timestamp of a captured packet
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct timeval_windows
    {
        /// <summary>
        ///  seconds
        /// </summary>
        public int tv_sec;

        /// <summary>
        /// and microseconds
        /// </summary>
        public int tv_usec;
    }

    /// <summary>
    /// Timeval Struct in define
    /// </summary>
    public struct Timeval
    {
        /// <summary>
        /// The seconds
        /// </summary>
        public int Seconds;

        /// <summary>
        /// The microseconds
        /// </summary>
        public int Microseconds;
    }

    /// <summary>
    /// PcapIF Struct in define
    /// </summary>
    public struct PcapIF
    {
        /// <summary>
        /// The Pcap Next IP Address present in ifaddrs 
        /// </summary>
        public IntPtr Next;

        /// <summary>
        /// The Pcap Device Name
        /// </summary>
        public string Name;

        /// <summary>
        /// The Pcap Device Choice Description 
        /// </summary>
        public string Description;

        /// <summary>
        /// The Pcap IP Address present in ifaddrs 
        /// </summary>
        public IntPtr Addresses;

        /// <summary>
        /// The Pcap Flags present in ifaddrs 
        /// </summary>
        public uint Flags;
    }

    /// <summary>
    /// PcapIPAddress Struct in define
    /// </summary>
    public struct PcapIPAddress
    {
        /// <summary>
        /// The IP address of Pcap 
        /// </summary>
        public short Family;

        /// <summary>
        /// The IP Port of Pcap 
        /// </summary>
        public ushort Port;

        /// <summary>
        /// The IP Address of Pcap 
        /// </summary>
        public IPv4Address Address;

        /// <summary>
        /// The None value
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] None;
    }

    /// <summary>
    /// PcapPkthdr Struct in define
    /// </summary>
    public struct PcapPkthdr
    {
        /// <summary>
        /// The Timeval of packet
        /// </summary>
        public Timeval Timeval;

        /// <summary>
        /// The length of packet captured 
        /// </summary>
        public int CapLength;

        /// <summary>
        /// The length of packet 
        /// </summary>
        public int Length;
    }

    /// <summary>
    /// IPv4Address Struct in define
    /// </summary>
    public struct IPv4Address
    {
        /// <summary>
        /// The Ip address data
        /// </summary>
        public uint Address;
    }

    /// <summary>
    /// TransportType Emnu
    /// </summary>
    public enum TransportType
    {
        /// <summary>
        /// Udp transport
        /// </summary>
        Udp = 0,

        /// <summary>
        /// Tcp transport
        /// </summary>
        Tcp
    }

    /// <summary>
    /// PcapHost Delegate
    /// </summary>
    /// <param name="param">
    /// The param
    /// </param>
    /// <param name="header">
    /// The header
    /// </param>
    /// <param name="data">
    /// The data
    /// </param>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void PcapHandler(IntPtr param, IntPtr header, IntPtr data);

    /// <summary>
    /// Class in Type 
    /// </summary>
    public enum QClass : ushort
    {
        /// <summary>
        /// the Internet
        /// </summary>
        IN = 1,

        /// <summary>
        /// the CSNET class (Obsolete - used only for examples in some obsolete RFCs)
        /// </summary>
        CS = 2,

        /// <summary>
        /// the CHAOS class
        /// </summary>
        CH = 3,

        /// <summary>
        ///  Hesiod [Dyer 87]
        /// </summary>
        HS = 4,

        /// <summary>
        /// any class
        /// </summary>
        ANY = 255,
    }

    /// <summary>
    /// Class in Type 
    /// </summary>
    public enum Class : ushort
    {
        /// <summary>
        /// the Internet
        /// </summary>
        IN = 1,

        /// <summary>
        /// the CSNET class (Obsolete - used only for examples in some obsolete RFCs)
        /// </summary>
        CS = 2,

        /// <summary>
        /// the CHAOS class
        /// </summary>
        CH = 3,

        /// <summary>
        ///  Hesiod [Dyer 87]
        /// </summary>
        HS = 4,
    }

    /// <summary>
    /// Values exceed int range and compile only because they are constants converted with care;
    /// they correspond to unsigned HRESULT-style error codes.
    /// </summary>
    public enum LdapExcpetions
    {
        ServerNotReachable = 2147016646,
        CredentialsNotValid = 2147023570
    }

#if PCAP_OWN_EQUIPMENT_MANUFACTURER // kept out: EvsaNia.EquipmentManufacturer holds the same members (plus two) and is the one the device layer takes
    /// <summary>
    /// Unknown is 0 and the default; the others follow declaration order, so appending keeps
    /// existing values.
    /// </summary>
    public enum EquipmentManufacturer
    {
        Unknown = 0,
        Acti,
        ArecontVision,
        Axis,
        Baxall,
        Bosch,
        Dynacolor,
        Dordalia,
        Ge,
        Hikvision,
        Ifs,
        Infinova,
        Aritech,
        IqInvision,
        Jvc,
        Lenel,
        Lumenera,
        Mobotix,
        Onvif,
        Panasonic,
        Planet,
        Psia,
        Samsung,
        Sony,
        Toshiba,
        UltraSync,
        Vivotek,
        Zenitel
    }
#endif

    public enum EquipmentType
    {
        Unknown = 0,
        VideoRecorder,
        VideoCamera,
        VideoEncoder,
        VideoCameraPanoramic,
        VideoDecoder,
        NetworkSwitch,
        AccessControl,
        Intrusion,
        IPSpeaker
    }

    /// <summary>
    /// Bit 0x01 is unused; combine operations with |.
    /// </summary>
    [Flags()]
    public enum Level2AuthOperation
    {
        None = 0,
        Playback = 2,
        ExportVideo = 4,
        Settings = 8,
    }

    public enum FaceLibraryMode
    {
        Add,
        Edit,
        Delete
    }

    public enum FacePictureMode
    {
        Add,
        Update,
        View,
        Delete
    }

    /// <summary>
    /// Duplicates the BorderShapes in DeviceManager; they are different types despite matching
    /// members.
    /// </summary>
    public enum BorderShapes
    {
        Rectangle,
        RoundRectangle
    }
}
