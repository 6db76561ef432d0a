using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Layout of the start of a SymSafe recorder's configuration buffer, as SymSafeStateDevice maps
    /// it: two 32-bit sizes (block and macro area), then the config header, which starts with its
    /// own size and the macro table info. All numbers are in network byte order.
    /// </summary>
    public class SymComboBlock
    {
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ComboBlockInfoData
        {
            public ushort MacroSize;
            public byte NumberOfMacros;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ComboBlockHeader
        {
            public uint BlockSize;
            public uint MacroSize;
            public ushort HeaderSize;
            public ComboBlockInfoData ComboBlockInfo;
        }
    }

    /// <summary>Video inputs of a SymDec16 recorder, numbered from 0; the first four carry audio.</summary>
    public enum VideoChannels
    {
        Channel01, Channel02, Channel03, Channel04, Channel05, Channel06, Channel07, Channel08,
        Channel09, Channel10, Channel11, Channel12, Channel13, Channel14, Channel15, Channel16
    }
}
