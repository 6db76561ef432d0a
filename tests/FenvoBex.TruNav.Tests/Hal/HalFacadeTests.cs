using System;
using System.Reflection;
using EvsaNia;
using Xunit;

namespace FenvoBex.TruNav.Tests.Hal
{
    public class HalFacadeTests
    {
        [Fact]
        public void ANotificationRaisedByADriverReachesTheFacadesSubscribers()
        {
            var hal = new HalFacade();
            DeviceDriver driver = hal.CreateDeviceDriver(new Device { Type = DeviceType.Tvr11, Address = "127.0.0.1" });
            Notification received = null;
            hal.NotificationReceived += n => received = n;

            var sent = new Notification(NotificationType.Motion);
            typeof(DeviceDriver).GetMethod("FireNotificationReceived", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(driver, new object[] { sent });

            Assert.Same(sent, received);
        }

        [Fact]
        public void EnglishIsSupportedAndAnUnknownLanguageIsRefused()
        {
            var hal = new HalFacade();
            Assert.Contains("en", hal.GetSupportedLanguages());
            var ex = Assert.Throws<Exception>(() => hal.SetLanguage("zz"));
            Assert.Contains("zz", ex.Message);
        }

        /// <summary>A recorder (the stand-in, 127.0.0.1:8000) connected, disconnected and connected again counts once.</summary>
        [Fact]
        public void ARecorderConnectedAgainAfterADisconnectCountsAsOneConnection()
        {
            // The driver's thumbnail probe asks the recorder's web port.
            using var connections = new HttpConnectionPool(8080);
            var hal = new HalFacade();
            var device = new Device { Type = DeviceType.Tvr45HD, Title = "Recorder", Address = "127.0.0.1", Port = 8000, UserName = "admin", Password = "admin12345" };
            int before = ConnectionsByDeviceType.ConnectionCount(device.Type);
            try
            {
                hal.ConnectSync(device);
                hal.DisconnectSync(device);
                hal.ConnectSync(device);

                Assert.Equal(before + 1, ConnectionsByDeviceType.ConnectionCount(device.Type));
            }
            finally
            {
                hal.DisconnectSync(device);
                hal.Dispose();
            }
        }
    }
}
