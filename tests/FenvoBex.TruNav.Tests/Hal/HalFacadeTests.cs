/*
 * Checks the HAL facade: notifications from drivers it creates reach its own subscribers,
 * languages are offered and refused, connecting a recorder again after a disconnect adds one to
 * its type's count, and the tag at the end of a video file is read and written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
            // The driver comes from the facade, so the facade is subscribed to its notifications.
            var hal = new HalFacade();
            DeviceDriver driver = hal.CreateDeviceDriver(new Device { Type = DeviceType.Tvr11, Address = "127.0.0.1" });
            Notification received = null;
            hal.NotificationReceived += n => received = n;

            var sent = new Notification(NotificationType.Motion);
            // FireNotificationReceived is non-public on DeviceDriver, so it is called through
            // reflection, as the driver itself would raise it.
            typeof(DeviceDriver).GetMethod("FireNotificationReceived", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(driver, new object[] { sent });

            // The subscriber gets the same instance, not a copy.
            Assert.Same(sent, received);
        }

        [Fact]
        public void EnglishIsSupportedAndAnUnknownLanguageIsRefused()
        {
            var hal = new HalFacade();
            // An unknown code throws a plain Exception whose message includes the code.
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
            // The count is read first because it is kept per device type across the process and
            // may already hold earlier connections.
            int before = ConnectionsByDeviceType.ConnectionCount(device.Type);
            try
            {
                hal.ConnectSync(device);
                hal.DisconnectSync(device);
                hal.ConnectSync(device);

                // Two connects with a disconnect between them raise the count by one, not two.
                Assert.Equal(before + 1, ConnectionsByDeviceType.ConnectionCount(device.Type));
            }
            finally
            {
                // Disconnecting again in finally releases the recorder even when an assertion
                // fails; Dispose then releases the facade.
                hal.DisconnectSync(device);
                hal.Dispose();
            }
        }

        /// <summary>Bookmarks saved into a clip whose tag is of an older version (6.0) are read back.</summary>
        [Fact]
        public void BookmarksSavedIntoAClipWithAnOlderTagAreReadBack()
        {
            // GetTempFileName creates an empty file, which is deleted in finally.
            string file = Path.GetTempFileName();
            try
            {
                // 64 bytes of video, then a 6.0 tag: its fields (3392 bytes, all empty), the tag's length
                // with its trailer (3401, big-endian), the version 6.0 and "TAG".
                var footer = new byte[3401];
                // 3401 = 13 × 256 + 73, so byte 3394 holds 13 and byte 3395 holds 73; bytes 3392
                // and 3393 stay 0 as the high bytes of the length.
                footer[3394] = 3401 >> 8;
                footer[3395] = 3401 & 0xFF;
                // Byte 3396 is 6 and byte 3397 stays 0, giving the version 6.0.
                footer[3396] = 6;
                "TAG".Select(c => (byte)c).ToArray().CopyTo(footer, 3398);
                // "TAG" fills bytes 3398 to 3400, the last three; after 64 bytes of video the tag
                // starts at offset 64 of a 3465-byte file.
                File.WriteAllBytes(file, new byte[64].Concat(footer).ToArray());
                var tag = new VideoFileTag();
                tag.LoadFromFile(file);

                // SaveBookmarks writes into the file the tag was loaded from, and a fresh
                // VideoFileTag then reads the bookmark back.
                tag.SaveBookmarks(new List<BookmarkInfo> { new BookmarkInfo("Door", "opened", new DateTime(2024, 1, 5, 13, 45, 2)) });

                var reread = new VideoFileTag();
                reread.LoadFromFile(file);
                Assert.Equal("Door", Assert.Single(reread.GetBookmarks()).Title);
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>A tag appended to a clip that had none (read as version 3.1) is recognised afterwards.</summary>
        [Fact]
        public void ATagAppendedToAClipWithoutOneIsRecognised()
        {
            string file = Path.GetTempFileName();
            try
            {
                // 100 bytes of 'v' with no "TAG" at the end give a file without a tag.
                File.WriteAllBytes(file, Enumerable.Repeat((byte)'v', 100).ToArray());
                var tag = new VideoFileTag();
                tag.LoadFromFile(file);

                // AppendToFile adds a tag at the end, which a new load reads as version 7.1.
                tag.AppendToFile(file);

                var reread = new VideoFileTag();
                reread.LoadFromFile(file);
                Assert.Equal("7.1", reread.TagVersion);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
