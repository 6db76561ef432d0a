using System;
using System.Linq;
using EvsaNia;
using EvsaNia.Vendors.Hikvision;
using Xunit;

namespace FenvoBex.TruNav.Tests.Hal
{
    /// <summary>
    /// The Hikvision-family drivers' HTTP (ISAPI) requests against the recorder stand-in
    /// (stubs/TruVNetSDK: 127.0.0.1, SDK port 8000, HTTP port 8080, admin/admin12345, 4 cameras,
    /// people counting and a face library, no plate reading).
    /// </summary>
    public class HikvisionIsapiStandInTests
    {
        private static void WithConnectedRecorder(Action<HikvisionNetraDriver, Device> use)
        {
            var device = new Device { Type = DeviceType.Tvr45HD, Title = "Recorder", Address = "127.0.0.1", Port = 8000, UserName = "admin", Password = "admin12345" };
            // The factory chooses the driver class from the device type; the cast throws
            // InvalidCastException if Tvr45HD yields another class.
            var driver = (HikvisionNetraDriver)new DeviceDriverFactory().CreateDeviceDriverFor(device);
            // Initialize comes before ConnectSync; Shutdown in finally runs even when the
            // callback's assertions fail.
            driver.Initialize();
            try
            {
                driver.ConnectSync();
                use(driver, device);
            }
            finally
            {
                driver.Shutdown();
            }
        }

        [Fact]
        public void ConnectingReadsTheRecordersHttpCapabilities()
        {
            WithConnectedRecorder((driver, device) =>
            {
                // Connecting fills HttpPort and the capability flags from the recorder's HTTP
                // interface.
                Assert.Equal(8080, device.HttpPort);
                Assert.True(device.Capabilities.SupportPeopleCounting);
                Assert.True(device.Capabilities.SearchForFace);
                Assert.False(device.Capabilities.SupportAutoNumberPlateRecognition);
                Assert.False(device.Capabilities.SupportHttps);
            });
        }

        [Fact]
        public void ADailyPeopleCountReportHasOneRowPerHour()
        {
            WithConnectedRecorder((driver, device) =>
            {
                // Cameras[1] is the second camera; a daily report gives one row per hour, 24 in
                // all.
                var rows = driver.PeopleCountStatisticsRetrieve(device.Cameras[1], ObjectCountingType.Daily, DateTime.Today);

                Assert.Equal(24, rows.Count);
            });
        }

        [Fact]
        public void AFaceCaptureSearchFindsTheCapturesOfTheRecordersCameras()
        {
            WithConnectedRecorder((driver, device) =>
            {
                // Searches the last three hours; every match must carry a channel from 1 to 4, one
                // per camera.
                var found = driver.DeviceFaceCaptureSearch(device, DateTime.Now.AddHours(-3), DateTime.Now);

                Assert.NotEmpty(found.MatchList.MatchElements);
                Assert.All(found.MatchList.MatchElements, m => Assert.InRange(m.ChannelID, 1, 4));
            });
        }

        [Fact]
        public void TheWebApiDriverAcceptsOnlyTheRightCredentials()
        {
            WithConnectedRecorder((driver, device) =>
            {
                // Builds a separate TvIsApi driver for each password, reaching the recorder by
                // HttpPort 8080 alone.
                Func<string, bool> test = password => new DeviceDriverFactory().CreateDeviceDriverFor(
                    new Device { Type = DeviceType.TvIsApi, Address = "127.0.0.1", HttpPort = 8080, UserName = "admin", Password = password }).TestCredentialsSync();

                Assert.True(test("admin12345"));
                Assert.False(test("wrong"));
            });
        }

        [Fact]
        public void AWrongPasswordGetsNoAnswerFromTheHttpInterface()
        {
            WithConnectedRecorder((driver, device) =>
            {
                var stranger = new Device { Type = DeviceType.Tvr45HD, Address = "127.0.0.1", HttpPort = 8080, UserName = "admin", Password = "wrong" };

                // A request with the wrong password yields an empty string instead of throwing.
                Assert.Equal(string.Empty, driver.SendHttpCommand(stranger, "ISAPI/System/capabilities"));
            });
        }
    }
}
