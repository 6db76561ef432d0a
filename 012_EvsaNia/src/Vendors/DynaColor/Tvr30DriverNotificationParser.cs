/*
 * Decodes a fixed-layout binary notification into a camera number, a notification type and a
 * timestamp. Parse calls DoParse, which tries categories in a fixed order and stops at the first
 * match, then reads the timestamp. Any exception, such as an index error from a message shorter
 * than 116 bytes, is rethrown wrapped with the original as inner exception. Results go into the
 * properties, which each successful Parse overwrites.
 */
using System;

namespace EvsaNia.Vendors.DynaColor
{
    public class Tvr30DriverNotificationParser
    {
        public int? CameraNumber { get; set; }
        public NotificationType NotificationType { get; set; }
        public DateTime Timestamp { get; set; }

        public void Parse(byte[] message)
        {
            try
            {
                DoParse(message);
                Timestamp = ParseDateTime(message);
            }
            catch (Exception exception)
            {
                throw new Exception("Error while parsing TVR30 notification", exception);
            }
        }

        public void DoParse(byte[] message)
        {
            CameraNumber = ParseAlarmInCameraNumber(message);
            // The order sets priority: an alarm bit hides video loss and motion, and any camera
            // bit hides disk and heartbeat states. When no camera bit is set, CameraNumber ends up
            // null.
            if ((CameraNumber > 0) && CameraNumber != null)
            {
                NotificationType = NotificationType.Alarm;
                return;
            }

            CameraNumber = ParseVideoLossCameraNumber(message);
            if ((CameraNumber > 0) && CameraNumber != null)
            {
                NotificationType = NotificationType.VideoLoss;
                return;
            }

            CameraNumber = ParseMotionCameraNumber(message);
            if ((CameraNumber > 0) && CameraNumber != null)
            {
                NotificationType = NotificationType.Motion;
                return;
            }

            if (ParseIsDiskFull(message))
            {
                NotificationType = NotificationType.DiskFull;
                return;
            }

            if (ParseIsDiskError(message))
            {
                NotificationType = NotificationType.DiskFailed;
                return;
            }

            if (ParseIsAlive(message))
            {
                NotificationType = NotificationType.Heartbeat;
                return;
            }

            NotificationType = NotificationType.Other;
        }

        private int? ParseCameraNumber(byte leastSignificantByte, byte mostSignificantByte)
        {
            // Builds a 16-bit mask with the second byte as the high part, then returns the 1-based
            // position of its lowest set bit. Bytes 0x00 and 0x04 give 0x0400, which is bit 10, so
            // camera 11; a zero mask gives null.
            var composite = (mostSignificantByte << 8) + leastSignificantByte;
            for (var x = 0; x < 16; x++)
            {
                if ((composite & 1) == 1)
                    return x + 1;
                composite = composite >> 1;
            }

            return null;
        }

        private int? ParseAlarmInCameraNumber(byte[] message)
        {
            return ParseCameraNumber(message[100], message[101]);
        }

        private int? ParseMotionCameraNumber(byte[] message)
        {
            return ParseCameraNumber(message[104], message[105]);
        }

        private int? ParseVideoLossCameraNumber(byte[] message)
        {
            return ParseCameraNumber(message[102], message[103]);
        }

        private bool ParseIsAlive(byte[] message)
        {
            return message[109] != 0x00;
        }

        private DateTime ParseDateTime(byte[] message)
        {
            // Reads four bytes from offset 96 in machine byte order as signed seconds since 1970;
            // zero yields DateTime.MinValue.
            var secondsSince1970 = BitConverter.ToInt32(message, 96);
            if (secondsSince1970 == 0)
                return DateTime.MinValue;
            return new DateTime(1970, 1, 1).AddSeconds((double)secondsSince1970);
        }

        private bool ParseIsDiskError(byte[] message)
        {
            // Disk state takes byte 115 as the high part and byte 112 as the low part. A value of
            // 1 counts as a disk error and 4 as disk full, e.g. bytes 0x04 and 0x00 give 4.
            var diskState = (message[115] << 8) + message[112];
            return diskState == 1;
        }

        private bool ParseIsDiskFull(byte[] message)
        {
            var diskState = (message[115] << 8) + message[112];
            return diskState == 4;
        }
    }
}
