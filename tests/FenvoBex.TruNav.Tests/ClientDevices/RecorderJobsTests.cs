/*
 * Tests the client's CoordinatorHal against the local recorder described below. Connecting fills
 * the device's camera list, a search delivers recordings through the SearchResultsRetrieved event,
 * and a wrong password throws. Each test makes its own hal and disconnects and disposes it in
 * finally, so a failed assertion leaves no connection open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EvsaNia;
using FenvoBex.TruNav.Client;
using Xunit;

namespace FenvoBex.TruNav.Tests.ClientDevices
{
    /// <summary>
    /// The client's recorder jobs through its own CoordinatorHal (built as Builder.Build does) against the
    /// recorder stand-in (stubs/TruVNetSDK: 127.0.0.1:8000, admin/admin12345, 4 cameras, hourly recordings).
    /// </summary>
    public class RecorderJobsTests
    {
        /// <summary>
        /// Port for the HttpConnectionPool opened by the connecting tests, separate from the device
        /// port 8000 set in Recorder.
        /// </summary>
        private const int RecorderWebPort = 8080;

        /// <summary>
        /// Only the password varies, so the same recorder serves the good and the bad credentials
        /// tests.
        /// </summary>
        private static Device Recorder(string password)
        {
            return new Device { Type = DeviceType.Tvr45HD, Title = "Recorder", Address = "127.0.0.1", Port = 8000, UserName = "admin", Password = password };
        }

        [Fact]
        public void ConnectingARecorderListsItsCameras()
        {
            // The driver's thumbnail probe asks the recorder's web port.
            using var connections = new HttpConnectionPool(RecorderWebPort);
            CoordinatorHal hal = new CoordinatorHal();
            Device device = Recorder("admin12345");
            bool connected = false;
            // Set true only when the event names this exact Device instance, compared by
            // reference.
            hal.DeviceConnected += (d, type) => connected = d == device;
            try
            {
                hal.ConnectSync(device);

                Assert.True(connected);
                Assert.Equal(4, device.Cameras.Count);
                Assert.Equal("Camera 1", device.Cameras[0].Title);
                // Camera numbers start at 0, while titles count from 1.
                Assert.Equal(new[] { 0, 1, 2, 3 }, device.Cameras.Select(c => c.Number));
            }
            finally
            {
                hal.DisconnectSync(device);
                hal.Dispose();
            }
        }

        [Fact]
        public void ASearchOverTheLastTwoHoursReturnsTheCamerasHourlyRecordings()
        {
            // The driver's thumbnail probe asks the recorder's web port.
            using var connections = new HttpConnectionPool(RecorderWebPort);
            CoordinatorHal hal = new CoordinatorHal();
            Device device = Recorder("admin12345");
            List<SearchResult> results = null;
            ManualResetEvent done = new ManualResetEvent(false);
            // Only the first batch is kept and signals done; later raises are ignored, so the list
            // being asserted on cannot change.
            hal.SearchResultsRetrieved += (d, r) => { if (results == null) { results = new List<SearchResult>(r); done.Set(); } };
            try
            {
                hal.ConnectSync(device);
                // now is read once, so the request range and the overlap check below use the same
                // instant.
                DateTime now = DateTime.Now;
                SearchRequest request = new SearchRequest { FromDate = now.AddHours(-2), ToDate = now };
                request.CameraNumbers.Add(2);
                request.IncludeEvent(SearchRequestType.All);
                hal.Search(device, request);

                // Fails the test if no results arrive within 20 seconds.
                Assert.True(done.WaitOne(20000));
                Assert.NotEmpty(results);
                Assert.All(results, r => Assert.Equal(2, r.CameraNumber));
                // A recording passes if it overlaps the window: with now at 14:30, one from 12:00
                // to 13:00 passes because 12:00 < 14:30 and 13:00 > 12:30.
                Assert.All(results, r => Assert.True(r.StartTime < now && r.EndTime > now.AddHours(-2)));
            }
            finally
            {
                hal.DisconnectSync(device);
                hal.Dispose();
            }
        }

        [Fact]
        public void AWrongPasswordIsReportedAsInvalidCredentials()
        {
            CoordinatorHal hal = new CoordinatorHal();
            try
            {
                // Assert.Throws needs the exact type Exception, so an exception of a derived type
                // fails the test.
                Exception refused = Assert.Throws<Exception>(() => hal.ConnectionTestSync(Recorder("wrong")));
                // The expected text is looked up by reflection in the EvsaNia assembly, for TextId
                // CommonErrorMessageInvalidCredentials.
                Assert.Equal(typeof(HalFacade).Assembly.GetType("EvsaNia.CoordinatorText").GetMethod("GetText").Invoke(null,
                    new object[] { Enum.Parse(typeof(HalFacade).Assembly.GetType("EvsaNia.TextId"), "CommonErrorMessageInvalidCredentials") }), refused.Message);
            }
            finally
            {
                hal.Dispose();
            }
        }
    }
}
