/*
 * Checks EmailFilter.IsEmailSpam with a 60-second window. A repeat of the same type, device
 * address and cameras is suppressed, while a new address, type or camera passes once. With no
 * cameras the message text decides, and a failing lookup still lets the email out.
 */
using EvsaNia;
using FenvoBex.TruNav.Server;
using Xunit;

namespace FenvoBex.TruNav.Tests.Server
{
    public class EmailFilterTests
    {
        /// <summary>
        /// Builds a notification of the given type, device address and cameras, with a fixed
        /// message text.
        /// </summary>
        private static Notification Make(NotificationType type, string address, params int[] cameras)
        {
            var n = new Notification(type) { DeviceAddress = address, Message = "event" };
            n.CameraNumbers.AddRange(cameras);
            return n;
        }

        [Fact]
        public void SameEventFromADeviceInsideTheWindowIsSuppressed()
        {
            var filter = new EmailFilter();
            Assert.False(filter.IsEmailSpam(Make(NotificationType.Motion, "127.0.0.1", 1), 60));
            Assert.True(filter.IsEmailSpam(Make(NotificationType.Motion, "127.0.0.1", 1), 60));
            // Another device, another type or another camera is a first occurrence.
            Assert.False(filter.IsEmailSpam(Make(NotificationType.Motion, "127.0.0.2", 1), 60));
            Assert.False(filter.IsEmailSpam(Make(NotificationType.Alarm, "127.0.0.1", 1), 60));
            Assert.False(filter.IsEmailSpam(Make(NotificationType.Motion, "127.0.0.1", 2), 60));
            // Camera 2 is now recorded for this device and type, so its repeat is suppressed.
            Assert.True(filter.IsEmailSpam(Make(NotificationType.Motion, "127.0.0.1", 2), 60));
        }

        [Fact]
        public void WithoutCamerasTheMessageDecides()
        {
            var filter = new EmailFilter();
            Assert.False(filter.IsEmailSpam(Make(NotificationType.CameraVideoLoss, "127.0.0.1"), 60));
            Assert.True(filter.IsEmailSpam(Make(NotificationType.CameraVideoLoss, "127.0.0.1"), 60));
            var other = Make(NotificationType.CameraVideoLoss, "127.0.0.1");
            other.Message = "other";
            // Same type and device and no cameras, but a different message, counts as a first
            // occurrence.
            Assert.False(filter.IsEmailSpam(other, 60));
        }

        [Fact]
        public void AFailureIsLoggedAndTheEmailStillGoesOut()
        {
            // A notification without a device address makes the lookup throw.
            Assert.False(new EmailFilter().IsEmailSpam(Make(NotificationType.Motion, null, 1), 60));
        }
    }
}
