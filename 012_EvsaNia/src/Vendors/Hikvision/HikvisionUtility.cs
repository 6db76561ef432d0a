using System;
using System.Linq;
using System.Text;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// MAC address text as the Hikvision drivers store it in Device.MacAddress and in
    /// notifications ("XX:XX:XX:XX:XX:XX"), so a notification's address matches its device's.
    /// </summary>
    internal static class Utility
    {
        /// <summary>
        /// Six address bytes as "XX:XX:XX:XX:XX:XX"; an empty string for no bytes.
        /// </summary>
        public static string FormatMacAddress(byte[] address)
        {
            if (address == null || address.Length == 0)
                return string.Empty;
            return string.Join(":", address.Select(b => b.ToString("X2")));
        }

        /// <summary>
        /// A MAC address written with or without ':' / '-' separators, in either case, as
        /// "XX:XX:XX:XX:XX:XX". Text that is not twelve hex digits is returned as it is (null as empty).
        /// </summary>
        public static string FormatMacAddress(string address)
        {
            if (string.IsNullOrEmpty(address))
                return string.Empty;
            string digits = new string(address.Where(c => c != ':' && c != '-').ToArray());
            if (digits.Length != 12 || !digits.All(Uri.IsHexDigit))
                return address;
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < 12; i += 2)
            {
                if (i > 0)
                    text.Append(':');
                text.Append(char.ToUpperInvariant(digits[i])).Append(char.ToUpperInvariant(digits[i + 1]));
            }
            return text.ToString();
        }
    }
}
