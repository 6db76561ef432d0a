/*
 * Defines a version of the fixed-layout SNMP configuration block. It has a separate enable byte
 * for each of SNMP v1, v2 and v3, and it embeds two SNMPv3 user records after the trap settings.
 * The read community, write community and trap host are private fixed byte buffers. Each one is
 * reached through a string property that writes ASCII into a zeroed buffer and reads back up to
 * the first zero byte. A setter creates its buffer when none exists, so a default-constructed
 * value can be populated without allocating the arrays by hand.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;


namespace DeviceManager
{
    /// <summary>
    /// Field order and every SizeConst determine the marshalled layout, so adding, removing or
    /// resizing a field shifts every later offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)][Serializable] 
    public  struct NET_DVR_SNMPCFG_V30 
    {
        [MarshalAs(UnmanagedType.U4)] public UInt32 Size;
        /// <summary>
        /// EnableV1, EnableV2 and EnableV3 are independent bytes, one for each protocol version.
        /// </summary>
        [MarshalAs(UnmanagedType.U1)] public Byte   EnableV1;
        [MarshalAs(UnmanagedType.U1)] public Byte   EnableV2;
        [MarshalAs(UnmanagedType.U1)] public Byte   EnableV3;
        /// <summary>
        /// The 4-byte Size, three 1-byte flags and these 3 reserved bytes place ServerPort at
        /// offset 10.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]  public Byte[] byRes1;
        [MarshalAs(UnmanagedType.U2)] public UInt16 ServerPort;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)] private Byte[] _mReadCommunity;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)] private Byte[] _mWriteCommunity;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)] private Byte[] _mTrapHostIP;
        [MarshalAs(UnmanagedType.U2)] public UInt16 TrapHostPort;
        /// <summary>
        /// ServerPort ends at 12 and the buffers take 32 + 32 + 64 bytes, so TrapHostPort sits at
        /// 140–141. These two bytes then bring the fixed part to 144 bytes, and the user records
        /// start there.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)] public Byte[] byRes2;
        /// <summary>
        /// A non-array struct field is marshalled inline, so both user records become part of this
        /// block's byte image.
        /// </summary>
        public NET_DVR_SNMPv3_USER struRWUser;
        public NET_DVR_SNMPv3_USER struROUser;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)] public Byte[] byRes3;

        public String ReadCommunity
        {
            set {
                if(value == null)
                    return;
                if(_mReadCommunity == null)
                    _mReadCommunity = new Byte[32];
                // Clearing keeps stale bytes from a longer previous value out of the buffer. Input
                // longer than 32 characters makes GetBytes throw.
                Array.Clear(_mReadCommunity, 0, _mReadCommunity.Length);
                Encoding.ASCII.GetBytes(value,0,value.Length,_mReadCommunity,0);
            }
            get {
                Int32 i = Array.IndexOf(_mReadCommunity,(Byte)0);
 
                // If the buffer is full with no zero byte, all 32 bytes are decoded.
                if(i == -1)
                    i = _mReadCommunity.Length;
                return Encoding.ASCII.GetString(_mReadCommunity,0,i);
            }
        }
        public String WriteCommunity
        {
            set {
                if(value == null)
                    return;
                if(_mWriteCommunity == null)
                    _mWriteCommunity = new Byte[32];
                Array.Clear(_mWriteCommunity, 0, _mWriteCommunity.Length);
                Encoding.ASCII.GetBytes(value,0,value.Length,_mWriteCommunity,0);
            }
            get {
                Int32 i = Array.IndexOf(_mWriteCommunity,(Byte)0);
 
                if(i == -1)
                    i = _mWriteCommunity.Length;
                return Encoding.ASCII.GetString(_mWriteCommunity,0,i);
            }
        }
        public String TrapHostIP
        {
            set {
                if(_mTrapHostIP == null)
                    _mTrapHostIP = new Byte[64];
                // The trap host is written into a zeroed 64-byte buffer, so the text is followed
                // by zero bytes.
                Array.Clear(_mTrapHostIP,0,_mTrapHostIP.Length);
                new ASCIIEncoding().GetBytes(value, 0, value.Length, _mTrapHostIP,0);
            }
            get {
                return _mTrapHostIP == null ? null : Encoding.ASCII.GetString(_mTrapHostIP,0,Array.IndexOf(_mTrapHostIP,(Byte)0));
            }
        }
    };
}
