/*
 * Checks the GE protocol pieces: a clip file written without audio goes whole into the firmware
 * upgrade message, the legacy driver strips the header off a 16-byte block message and refuses a
 * bad one, and the Mv3 web client sends the device's own account.
 */
using System.IO;
using System.Linq;
using EvsaNia.Vendors.GE;
using Xunit;

namespace FenvoBex.TruNav.Tests.HalVendors
{
    public class GeProtocolMessageTests
    {
        [Fact]
        public void ClipWithoutAudioEndsWithTrailerAndTravelsWholeInTheFirmwareMessage()
        {
            // GetTempFileName creates an empty file; finally deletes it even when an assert fails.
            string path = Path.GetTempFileName();
            try
            {
                var writer = new ClipFile();
                writer.OpenFile(path);
                writer.AppendData(new byte[] { 1, 2, 3 });
                writer.CloseFile(false);
                byte[] file = File.ReadAllBytes(path);
                // Three data bytes plus the 8-byte trailer give 11 bytes.
                Assert.Equal(3 + 8, file.Length);

                var reader = new ClipFile();
                reader.OpenFileRead(path);
                byte[] message = ProtocolRawData.UpgradeVSRSoftwareMessage(reader);
                reader.CloseFileUpload();

                // The message's length field must count the whole file, 11 bytes, and its data
                // must be the file byte for byte.
                Assert.Equal(file.Length, new GeSocketCommandAndControl().GetMessageDataLength(message));
                Assert.Equal(file, Utilities.CreateSocketMessage(message).MessageData);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void LegacyDriverReadsBackTheBlockItSends()
        {
            byte[] block = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16 };
            var driver = new LegacyDvmreCtDriver(new EvsaNia.Device());

            // What remains after the header is the block number 61 followed by the 16 block bytes,
            // 17 bytes in all.
            byte[] data = driver.RemoveMessageHeader(ProtocolRawData.SendSpecific16ByteBlock(61, block));

            Assert.Equal(61, data[0]);
            Assert.Equal(block, data.Skip(1).ToArray());
            // Eight bytes that do not form a valid header must raise ArgumentException.
            Assert.Throws<System.ArgumentException>(() => driver.RemoveMessageHeader(new byte[] { 0xFF, 0xFF, 3, 2, 0, 0, 0, 9 }));
        }

        [Fact]
        public void TheMv3WebClientSignsInWithTheDevicesOwnAccount()
        {
            var http = new LegacyMv3DriverHttp(new EvsaNia.Device { Address = "127.0.0.1", UserName = "operator", Password = "secret" });
            using (var client = http.CreateWebClient("http://127.0.0.1/", "wifi.ssi", false))
            {
                // The header joins the device's user name and password with a colon.
                Assert.Equal("operator:secret", client.Headers["Credentials"]);
            }
        }
    }
}
