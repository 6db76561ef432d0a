/*
 * Builds a multicast DNS reply byte by byte and passes it straight to the TruPortal driver's
 * ResponseReceived, with no network involved. The reply holds a TXT record with the serial, an SRV
 * record with the port and host, and an A record with the host's address. Discover returns
 * whatever HardwareFound reported.
 */
using System.Collections.Generic;
using System.Net;
using System.Text;
using FenvoBex.TruNav.Client;
using Xunit;

namespace FenvoBex.TruNav.Tests.ClientDiscovery
{
    /// <summary>Device discovery: an access control unit's multicast DNS reply becomes a found device.</summary>
    public class TruPortalDiscoveryTests
    {
        /// <summary>
        /// Writes a name as length-prefixed labels ending in a zero byte, without compression:
        /// "host.local" becomes 4,h,o,s,t,5,l,o,c,a,l,0.
        /// </summary>
        private static void Name(List<byte> b, string name)
        {
            foreach (var label in name.Split('.'))
            {
                b.Add((byte)label.Length);
                b.AddRange(Encoding.ASCII.GetBytes(label));
            }
            b.Add(0);
        }

        private static void Record(List<byte> b, string name, ushort type, byte[] data)
        {
            Name(b, name);
            // Type and data length are big-endian two-byte fields. The class field sets the
            // cache-flush bit with class 1, and the TTL is 120 seconds.
            b.AddRange(new byte[] { (byte)(type >> 8), (byte)type, 0x80, 0x01, 0, 0, 0, 120, (byte)(data.Length >> 8), (byte)data.Length });
            b.AddRange(data);
        }

        private static byte[] Reply(string deviceName)
        {
            // The twelve-byte header carries response flags and an answer count of 3, matching the
            // three records added below.
            var b = new List<byte> { 0, 0, 0x84, 0, 0, 0, 0, 3, 0, 0, 0, 0 };
            var txt = new List<byte> { 13 };
            txt.AddRange(Encoding.ASCII.GetBytes("serial=ABC123"));
            Record(b, deviceName, 16, txt.ToArray());
            // Priority and weight are zero, then comes port 0x1F90, which is 8080 as asserted
            // below.
            var srv = new List<byte> { 0, 0, 0, 0, 0x1F, 0x90 };
            Name(srv, "host.local");
            Record(b, deviceName, 33, srv.ToArray());
            Record(b, "host.local", 1, new byte[] { 10, 0, 0, 5 });
            return b.ToArray();
        }

        private static HardwareInfo Discover(byte[] reply)
        {
            HardwareInfo found = null;
            var driver = new TruPortal();
            try
            {
                // found is read right after ResponseReceived returns, so only a HardwareFound
                // raised during that call counts; otherwise null is returned.
                driver.HardwareFound += info => found = info;
                driver.ResponseReceived(new IPEndPoint(IPAddress.Loopback, 5353), reply);
            }
            finally
            {
                driver.Dispose();
            }
            return found;
        }

        [Fact]
        public void ReplyOfAnAccessControlUnitIsAFoundDevice()
        {
            HardwareInfo info = Discover(Reply("Lorreria- 0020B90527AC.local"));

            Assert.NotNull(info);
            Assert.Equal(EquipmentType.AccessControl, info.Classification);
            Assert.Equal("ABC123", info.SerialNumber);
            Assert.Equal(8080, info.Port);
            Assert.Equal(IPAddress.Parse("10.0.0.5"), info.IpAddress);
            Assert.Equal(IPAddress.Parse("255.0.0.0"), info.SubnetMask);
            Assert.Equal("00:20:B9:05:27:AC", Driver.FormattedMacAddress(info.MacAddress));
        }

        [Fact]
        public void ReplyOfAnotherDeviceIsIgnored()
        {
            // This is the same reply with only the name's prefix changed, so the prefix alone
            // decides whether a device is found.
            Assert.Null(Discover(Reply("Printer- 0020B90527AC.local")));
        }
    }
}
