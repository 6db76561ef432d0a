/*
 * Feeds Tvr30DriverNotificationParser zeroed 116-byte messages with single fields set and reads
 * back the type, camera and timestamp. An alarm outranks motion, disk-state values give DiskFull
 * or DiskFailed, and a heartbeat has no timestamp. A message too short is rethrown as a plain
 * Exception.
 */
using System;
using EvsaNia;
using EvsaNia.Vendors.DynaColor;
using Xunit;

namespace FenvoBex.TruNav.Tests.HalVendors
{
    public class Tvr30NotificationParserTests
    {
        private static byte[] Message()
        {
            return new byte[116];
        }

        [Fact]
        public void AnAlarmMaskGivesTheLowestCameraAndTheTimestamp()
        {
            byte[] message = Message();
            message[101] = 0x01; // high byte of the alarm mask: bit 8 = camera 9
            message[104] = 0x01; // motion on camera 1 is outranked by the alarm
            // Seconds since the Unix epoch in host byte order: 86400 is one day, so the timestamp
            // is 1970-01-02.
            BitConverter.GetBytes(86400).CopyTo(message, 96);
            var parser = new Tvr30DriverNotificationParser();
            parser.Parse(message);
            Assert.Equal(NotificationType.Alarm, parser.NotificationType);
            Assert.Equal(9, parser.CameraNumber);
            Assert.Equal(new DateTime(1970, 1, 2), parser.Timestamp);
        }

        [Fact]
        public void DiskStatesAndHeartbeatAreTold()
        {
            byte[] message = Message();
            message[112] = 4;
            var parser = new Tvr30DriverNotificationParser();
            parser.Parse(message);
            Assert.Equal(NotificationType.DiskFull, parser.NotificationType);
            // Disk states carry no camera.
            Assert.Null(parser.CameraNumber);

            message[112] = 1;
            parser.Parse(message);
            Assert.Equal(NotificationType.DiskFailed, parser.NotificationType);

            message[112] = 0;
            message[109] = 1;
            parser.Parse(message);
            Assert.Equal(NotificationType.Heartbeat, parser.NotificationType);
            Assert.Equal(DateTime.MinValue, parser.Timestamp);
        }

        [Fact]
        public void AShortMessageIsWrapped()
        {
            // Assert.Throws demands exactly Exception, so this checks that Parse wraps the
            // out-of-range index from reading past byte 49.
            var ex = Assert.Throws<Exception>(() => new Tvr30DriverNotificationParser().Parse(new byte[50]));
            Assert.IsType<IndexOutOfRangeException>(ex.InnerException);
        }
    }
}
