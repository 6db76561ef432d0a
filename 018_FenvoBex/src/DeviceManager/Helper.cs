using System.Net.NetworkInformation;

namespace DeviceManager
{
    /// <summary>
    /// MAC address conversions. The device lists key devices by the lower-case, dash-separated
    /// form ("00-1a-2b-3c-4d-5e"), the form the navigator passes to RemoveFromTruNavList.
    /// </summary>
    public static class Helper
    {
        public static string FormattedMacAddress(PhysicalAddress macAddress)
        {
            if (macAddress == null || macAddress.Equals(PhysicalAddress.None))
            {
                return string.Empty;
            }

            byte[] bytes = macAddress.GetAddressBytes();
            string[] parts = new string[bytes.Length];
            for (int i = 0; i < bytes.Length; i++)
            {
                parts[i] = bytes[i].ToString("x2");
            }

            return string.Join("-", parts);
        }

        public static PhysicalAddress MacToPhysicalAddress(string macAddress)
        {
            if (string.IsNullOrEmpty(macAddress))
            {
                return PhysicalAddress.None;
            }

            return PhysicalAddress.Parse(macAddress.ToUpper().Replace(':', '-'));
        }
    }
}
