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
    }
}
