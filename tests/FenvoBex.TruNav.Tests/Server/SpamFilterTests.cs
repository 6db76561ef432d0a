/*
 * Checks SpamFilter.IsSpam per notification type. A repeat inside the type's window is spam, and
 * an arrival beyond it passes and restarts the window. A new camera or message passes, while
 * cameras already covered are spam. Video loss keeps a one-minute window, and turning
 * SpamFilterEnabled off lets everything through.
 */
using System;
using EvsaNia;
using FenvoBex.TruNav.Server;
using Xunit;

namespace FenvoBex.TruNav.Tests.Server
{
    // Needs <ProjectReference Include="../../005_FenvoBexTruNavServer/FenvoBex.TruNav.Server.csproj" /> in the test project.
    public class SpamFilterTests
    {
        /// <summary>
        /// Fixes the device address, so type, message and cameras are the only differences between
        /// notifications.
        /// </summary>
        private static Notification Make(NotificationType type, string message, params int[] cameras)
        {
            var n = new Notification(type) { DeviceAddress = "127.0.0.1", Message = message };
            n.CameraNumbers.AddRange(cameras);
            return n;
        }

        [Fact]
        public void RepeatInsideTheWindowIsSpamAndPassesOnceTheWindowIsOver()
        {
            var filter = new SpamFilter();
            Assert.False(filter.IsSpam(Make(NotificationType.Motion, "motion", 1)));
            Assert.True(filter.IsSpam(Make(NotificationType.Motion, "motion", 1)));
            // Motion has a 1 s window: an arrival 2 s later passes and restarts the window.
            var later = Make(NotificationType.Motion, "motion", 1);
            later.TimeOfArrival = DateTime.Now.AddSeconds(2);
            Assert.False(filter.IsSpam(later));
            // A notification timed now is a repeat of the one accepted at now + 2 s.
            Assert.True(filter.IsSpam(Make(NotificationType.Motion, "motion", 1)));
        }

        [Fact]
        public void NewCameraOrMessageIsNotSpamButASubsetOfCamerasIs()
        {
            var filter = new SpamFilter();
            Assert.False(filter.IsSpam(Make(NotificationType.Alarm, "alarm", 1)));
            Assert.False(filter.IsSpam(Make(NotificationType.Alarm, "alarm", 1, 2)));
            // Camera 2 was covered by the pair {1, 2}, so alone it repeats.
            Assert.True(filter.IsSpam(Make(NotificationType.Alarm, "alarm", 2)));
            Assert.False(filter.IsSpam(Make(NotificationType.Alarm, "other alarm", 2)));
        }

        [Fact]
        public void VideoLossWindowIsOneMinuteAndADisabledFilterPassesAll()
        {
            var filter = new SpamFilter();
            Assert.False(filter.IsSpam(Make(NotificationType.CameraVideoLoss, "loss", 3)));
            var halfMinute = Make(NotificationType.CameraVideoLoss, "loss", 3);
            halfMinute.TimeOfArrival = DateTime.Now.AddSeconds(30);
            // Arriving 30 s after the first loss puts it inside the one-minute window.
            Assert.True(filter.IsSpam(halfMinute));
            filter.SpamFilterEnabled = false;
            Assert.False(filter.IsSpam(Make(NotificationType.CameraVideoLoss, "loss", 3)));
        }
    }
}
