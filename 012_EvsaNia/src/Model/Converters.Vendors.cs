using System;
using System.Globalization;
using System.Text;

namespace EvsaNia
{
    /// <summary>
    /// Conversions the vendor drivers use for device times, native text buffers and disk sizes.
    /// </summary>
    public static partial class Converters
    {
        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, 0);

        /// <summary>
        /// The time that many seconds after 1970-01-01 00:00 (the device's own clock, no zone shift).
        /// </summary>
        public static DateTime ConvertFromUnixTime(double seconds)
        {
            return UnixEpoch.AddSeconds(seconds);
        }

        /// <summary>
        /// Whole seconds since 1970-01-01 00:00.
        /// </summary>
        public static double ConvertToUnixTime(DateTime time)
        {
            return Math.Floor((time - UnixEpoch).TotalSeconds);
        }

        /// <summary>
        /// The text of a zero-terminated ANSI buffer.
        /// </summary>
        public static string SbyteToString(sbyte[] buffer)
        {
            if (buffer == null)
                return string.Empty;
            int length = Array.IndexOf(buffer, (sbyte)0);
            if (length < 0)
                length = buffer.Length;
            byte[] bytes = new byte[length];
            Buffer.BlockCopy(buffer, 0, bytes, 0, length);
            return Encoding.Default.GetString(bytes);
        }

        /// <summary>
        /// A disk size given in GB as text: "500 GB", or "1.5 TB" from 1024 GB up.
        /// </summary>
        public static string StorageCapacityToString(double capacityGb)
        {
            if (capacityGb >= 1024)
                return (capacityGb / 1024).ToString("0.#", CultureInfo.CurrentCulture) + " TB";
            return capacityGb.ToString("0.#", CultureInfo.CurrentCulture) + " GB";
        }
    }
}
