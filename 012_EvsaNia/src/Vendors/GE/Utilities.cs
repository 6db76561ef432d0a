using System;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Byte and time conversions of the GE recorders' binary protocol. Multi-byte numbers travel
    /// most significant byte first; times are whole seconds since 1 January 1960.
    /// </summary>
    public static partial class Utilities
    {
        private static readonly DateTime DeviceEpoch = new DateTime(1960, 1, 1);

        /// <summary>Reads count (1 to 8) bytes from offset as a big-endian number.</summary>
        public static long ConvertBytesToLong(byte[] data, int offset, int count)
        {
            long value = 0;
            for (int i = 0; i < count; i++)
            {
                value = (value << 8) | data[offset + i];
            }
            return value;
        }

        /// <summary>Reads count (1 to 4) bytes from offset as a big-endian number.</summary>
        public static int ConvertBytesToInt(byte[] data, int offset, int count)
        {
            return (int)ConvertBytesToLong(data, offset, count);
        }

        /// <summary>
        /// The four bytes as one number with the first byte lowest, the form IPAddress(long) takes
        /// for an address stored in network order.
        /// </summary>
        public static uint ConvertUnsignedByteArrayToInt(byte[] bytes)
        {
            return (uint)(bytes[0] | (bytes[1] << 8) | (bytes[2] << 16) | (bytes[3] << 24));
        }

        /// <summary>The device time that is the given number of seconds after 1 January 1960.</summary>
        public static DateTime DateAddCustom(long seconds)
        {
            return DeviceEpoch.AddSeconds(seconds);
        }

        /// <summary>
        /// True for the SymSafe Basic models, whose model name says "Basic"; they have three alarm
        /// groups and their own frame-rate tables.
        /// </summary>
        public static bool IsSymSafeBasic(string model)
        {
            return model != null && model.IndexOf("Basic", StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
