/*
 * Exercises the device manager's coordinator: matching devices against a firmware catalogue,
 * parsing a discovery record from unmanaged memory, keying the device list by MAC address,
 * changing a discovered recorder's IP, and reading storage options from XML. The DM alias reaches
 * the top-level DeviceManager through global::, since inside FenvoBex.TruNav.Tests.DeviceManager
 * the bare name DeviceManager means this test namespace.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;
using Xunit;
using DM = global::DeviceManager;

namespace FenvoBex.TruNav.Tests.DeviceManager
{
    public class DeviceManagerTests
    {
        /// <summary>
        /// One recorder entry: latest V4.1.2 for models TVN2208 and TVN2216; its Name, TVN22, comes
        /// back as the firmware's DeviceType.
        /// </summary>
        private const string Catalogue =
            "<xml><RecorderFirmware><Firmware><Latest>V4.1.2</Latest><Path>rec/tvn22.dav</Path><Name>TVN22</Name>" +
            "<Models><Model>TVN2208</Model><Model>TVN2216</Model></Models></Firmware></RecorderFirmware></xml>";

        [Fact]
        public void FirmwareCatalogueOffersNewerFirmwareForTheDevicesModel()
        {
            var coordinator = new DM.CoordinatorDeviceManager();
            coordinator.LoadFirmwareXml(Catalogue);
            var device = new DM.Device { Type = DM.DeviceType.Recorder, Model = "TVN2216", Firmware = "V4.0.30 build 180101" };

            // V4.0.30 is older than the catalogue's V4.1.2 for a TVN2216 recorder, so an update is
            // due and the matching entry is returned.
            Assert.False(coordinator.IsFirmwareUpToDate(device));
            DM.Firmware firmware = coordinator.FindFirmwareInfo(device);
            Assert.Equal("TVN22", firmware.DeviceType);
            Assert.Equal("rec/tvn22.dav", firmware.Path);

            // The version part now equals V4.1.2, and the build suffix does not make it count as
            // out of date.
            device.Firmware = "V4.1.2 build 190101";
            Assert.True(coordinator.IsFirmwareUpToDate(device));
        }

        [Fact]
        public void ModelOfAnotherDeviceTypeIsNotOfferedRecorderFirmware()
        {
            var coordinator = new DM.CoordinatorDeviceManager();
            coordinator.LoadFirmwareXml(Catalogue);
            var camera = new DM.Device { Type = DM.DeviceType.Camera, Model = "TVN2216", Firmware = "V1.0.0" };

            // The model matches, but the entry is listed under recorder firmware, so a camera gets
            // no offer and the lookup gives null.
            Assert.True(coordinator.IsFirmwareUpToDate(camera));
            Assert.Null(coordinator.FindFirmwareInfo(camera));
        }

        [Fact]
        public void DiscoveredRecorderIsParsedAndKeyedByItsMacAddress()
        {
            // Text fields are ASCII, zero-padded to their fixed sizes by Field; the remaining
            // arrays are left zero-filled so every array field is present for marshalling.
            var info = new DM.Sdk.Sadp_DeviceInfo
            {
                Series = new byte[12], SerialNumber = Field("TVN2216S0820190101AAWR123", 48), MacAddress = Field("00-1A-2B-3C-4D-5E", 20),
                IpV4Address = Field("127.0.0.1", 16), Ipv4Subnet = Field("255.0.0.0", 16), SoftwareVersion = Field("V4.0.30 build 180101", 48),
                DspVersion = new byte[48], BootTime = new byte[48], Description = Field("TVN2216", 24), OemInfo = new byte[24],
                Ipv4Gateway = new byte[16], Ipv6Address = new byte[46], Ipv6Gateway = new byte[46], CmsIpv4 = new byte[16],
                BaseDescription = new byte[24], Reserved = new byte[5], Port = 8000, HddCount = 2, Activated = 0,
            };
            // The record is copied into unmanaged memory because ParseSadpDevice reads it from a
            // pointer.
            IntPtr buffer = Marshal.AllocHGlobal(Marshal.SizeOf(info));
            DM.Device device;
            try
            {
                // false because the fresh buffer holds no earlier structure whose contents would
                // need freeing.
                Marshal.StructureToPtr(info, buffer, false);
                device = DM.CoordinatorDeviceManager.ParseSadpDevice(buffer);
            }
            finally
            {
                // Freed in finally so the buffer is released even if parsing throws.
                Marshal.FreeHGlobal(buffer);
            }

            // An Activated byte of 0 is read as activated, and the MAC comes back in lower case.
            Assert.Equal(DM.DeviceType.Recorder, device.Type);
            Assert.Equal("00-1a-2b-3c-4d-5e", device.MacAddress);
            Assert.Equal("127.0.0.1", device.IPAddress);
            Assert.True(device.Activated);

            var coordinator = new DM.CoordinatorDeviceManager();
            coordinator.AddToTruNavList(device);
            // "00:1A:2B:3C:4D:5E" lower-cased with colons turned to dashes gives
            // "00-1a-2b-3c-4d-5e", the key the parsed device carries, so the removal empties the
            // list.
            coordinator.RemoveFromTruNavList("00:1A:2B:3C:4D:5E".ToLower().Replace(':', '-'));
            Assert.Empty(coordinator.TruNavDevices);
        }

        [Fact]
        public void IpChangeNeedsTheAdminPasswordAndIsReported()
        {
            var coordinator = new DM.CoordinatorDeviceManager();
            int updated = 0;
            // The handler adds the count each event carries, so updated totals devices reported
            // rather than events.
            coordinator.DeviceUpdated += (d, count) => updated += count;
            DM.Device recorder = Assert.Single(coordinator.Discover(50));

            recorder.Password = "wrong";
            // The wrong password makes the change fail and marks the device with ErrorIpChange.
            Assert.False(coordinator.ChangeIp(recorder, "127.0.0.2", "255.0.0.0", "127.0.0.1"));
            Assert.Equal(DM.DeviceStatus.ErrorIpChange, recorder.Status);

            recorder.Password = "admin12345";
            Assert.True(coordinator.ChangeIp(recorder, "127.0.0.2", "255.0.0.0", "127.0.0.1"));
            Assert.Equal("127.0.0.2", Assert.Single(coordinator.Discover(50)).IPAddress);
            Assert.Equal(2, updated);
            coordinator.ChangeIp(recorder, "127.0.0.1", "255.0.0.0", "127.0.0.1");
        }

        [Fact]
        public void StorageInfoOffersOnlyResolutionsWithASubStream()
        {
            const string xml = "<StorageInfo><FrameRates><FrameRate>25</FrameRate><FrameRate>12</FrameRate></FrameRates>" +
                "<ResolutionMap><Resolution>1080P</Resolution><SupportsSubStream>false</SupportsSubStream><BitRates><BitRate>4096</BitRate><BitRate>2048</BitRate></BitRates></ResolutionMap>" +
                "<ResolutionMap><Resolution>CIF</Resolution><SupportsSubStream>true</SupportsSubStream><BitRates><BitRate>512</BitRate><BitRate>256</BitRate></BitRates></ResolutionMap></StorageInfo>";
            // XmlSerializer builds StorageInfo straight from the element names in the sample.
            var info = (DM.StorageInfo)new XmlSerializer(typeof(DM.StorageInfo)).Deserialize(new StringReader(xml));

            // Frame rates stay strings, in document order.
            Assert.Equal(new[] { "25", "12" }, info.FrameRates);
            // Only the CIF map sets SupportsSubStream to true, so it is the single entry; its bit
            // rates keep their order, 512 then 256.
            var sub = Assert.Single(info.SupportedSubStreams);
            Assert.Equal("CIF", sub.Resolution);
            Assert.Equal(256, sub.BitRates[1]);
        }

        /// <summary>
        /// Copies the text's ASCII bytes to the start of a zero-filled array of the given size;
        /// GetBytes throws if the text is longer than the array.
        /// </summary>
        private static byte[] Field(string text, int size)
        {
            var field = new byte[size];
            Encoding.ASCII.GetBytes(text, 0, text.Length, field, 0);
            return field;
        }
    }
}
