/*
 * Connects a VeDvr device through the driver factory and checks the driver class chosen and what a
 * login fills into the device: model, serial number and four cameras, the first titled "Camera 1".
 */
using EvsaNia;
using EvsaNia.Vendors.Hikvision;
using Xunit;

namespace FenvoBex.TruNav.Tests.Hal
{
    /// <summary>The goVision/VeDVR drivers against the recorder stand-in (stubs/TruVNetSDK: 127.0.0.1:8000, 4 cameras).</summary>
    public class TvrDriverTests
    {
        [Fact]
        public void AVeDvrLogsInAndTakesTheRecordersChannelsAsCameras()
        {
            Device device = new Device { Type = DeviceType.VeDvr, Title = "VeDVR", Address = "127.0.0.1", Port = 8000, UserName = "admin", Password = "admin12345" };
            // The factory picks the class from the VeDvr type, which the IsType assertion below
            // confirms.
            DeviceDriver driver = new DeviceDriverFactory().CreateDeviceDriverFor(device);
            // Initialize comes before ConnectSync; Shutdown in finally releases the driver even
            // when an assertion fails.
            driver.Initialize();
            try
            {
                driver.ConnectSync();

                Assert.IsType<VeDVRDriver>(driver);
                Assert.True(driver.IsConnected);
                Assert.Equal("VeDVR", device.Model);
                Assert.Equal("TVR4516STANDIN0001", device.SerialNumber);
                Assert.Equal(4, device.Cameras.Count);
                Assert.Equal("Camera 1", device.Cameras[0].Title);
            }
            finally
            {
                driver.Shutdown();
            }
        }
    }
}
