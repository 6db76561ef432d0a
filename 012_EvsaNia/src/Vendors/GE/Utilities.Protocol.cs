using System;
using System.Text;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Message helpers of the GE recorders' binary protocol: reading a received message, the
    /// connection request and its password field, the clip trailer and the pre-event durations.
    /// The numbers used are the chosen ones in LegacyProtocolCodes.
    /// </summary>
    public static partial class Utilities
    {
        /// <summary>Length of the password field of a connection request. Chosen: not in the tree.</summary>
        private const int PasswordFieldLength = 16;

        /// <summary>
        /// Splits a received message into class (byte 2), type (byte 3) and the data after the
        /// 8-byte header, as long as the header's length says (limited to the bytes received).
        /// </summary>
        public static SocketMessage CreateSocketMessage(byte[] bytes)
        {
            SocketMessage message = new SocketMessage();
            if (bytes == null || bytes.Length < ProtocolRawData.HeaderLength)
            {
                message.MessageData = new byte[0];
                return message;
            }
            message.MessageClass = bytes[2];
            message.MessageType = bytes[3];
            long length = ConvertBytesToLong(bytes, 4, 4);
            length = Math.Max(0, Math.Min(length, bytes.Length - ProtocolRawData.HeaderLength));
            message.MessageData = new byte[length];
            Array.Copy(bytes, ProtocolRawData.HeaderLength, message.MessageData, 0, length);
            return message;
        }

        /// <summary>The password field: the password's ASCII bytes, zero-padded (or cut) to 16 bytes.</summary>
        public static byte[] EncodePassword(string password)
        {
            byte[] field = new byte[PasswordFieldLength];
            byte[] text = Encoding.ASCII.GetBytes(password ?? String.Empty);
            Array.Copy(text, field, Math.Min(text.Length, field.Length));
            return field;
        }

        /// <summary>Connection request; data: the priority byte, then the password field.</summary>
        public static byte[] ConnectionRequestofSpecificPriorityAndType(byte priority, byte[] encodedPassword)
        {
            byte[] data = new byte[1 + encodedPassword.Length];
            data[0] = priority;
            Array.Copy(encodedPassword, 0, data, 1, encodedPassword.Length);
            return ProtocolRawData.CreateMessage(LegacyProtocolCodes.ClassConnection, LegacyProtocolCodes.TypeConnectionRequest, data);
        }

        /// <summary>Whole seconds from start to end.</summary>
        public static long DateDiff(DateTime start, DateTime end)
        {
            return (long)(end - start).TotalSeconds;
        }

        /// <summary>ASCII text of count bytes from offset, ending at the first zero byte.</summary>
        public static string ExtractString(byte[] data, int offset, int count)
        {
            string text = Encoding.ASCII.GetString(data, offset, count);
            int end = text.IndexOf('\0');
            return (end < 0) ? text : text.Substring(0, end);
        }

        /// <summary>The trailer a clip file written without audio ends with: a header with no data.</summary>
        public static byte[] GetDisableAudioSDKHeader()
        {
            return ProtocolRawData.CreateMessage(LegacyProtocolCodes.ClassFile, LegacyProtocolCodes.TypeDisableAudioTrailer, null);
        }

        /// <summary>
        /// Pre-event duration in seconds the recorder can offer: its pre-event buffer for the
        /// resolution (LegacyProtocolCodes.PreEventBufferFrames) over the alarm rate, at least 1.
        /// </summary>
        public static int GetPreEventDuration(DeviceType deviceType, VideoStandard videoFormat, string model,
            SymEnums.RecordingResolution resolution, int fps, int timelapseRate)
        {
            int frames = LegacyProtocolCodes.PreEventBufferFrames[(int)resolution];
            return Math.Max(1, frames / Math.Max(1, timelapseRate));
        }

        /// <summary>Frame-rate steps of the SymDec bit-rate tables. Chosen: not in the tree.</summary>
        private static readonly float[] SymDecFpsStepsNtsc = { 1f, 2f, 3.75f, 7.5f, 15f, 30f };
        private static readonly float[] SymDecFpsStepsPal = { 1f, 2f, 3.125f, 6.25f, 12.5f, 25f };

        /// <summary>Index of the first NTSC step at or above fps (the last step for faster rates).</summary>
        public static int GetSymDecFpsIndexNtsc(float fps)
        {
            return GetStepIndex(SymDecFpsStepsNtsc, fps);
        }

        /// <summary>Index of the first PAL step at or above fps (the last step for faster rates).</summary>
        public static int GetSymDecFpsIndexPal(float fps)
        {
            return GetStepIndex(SymDecFpsStepsPal, fps);
        }

        private static int GetStepIndex(float[] steps, float fps)
        {
            for (int i = 0; i < steps.Length; i++)
            {
                if (fps <= steps[i]) return i;
            }
            return steps.Length - 1;
        }

        /// <summary>The search filter of a request: its time span, cameras as a bit mask and, for motion, the grid.</summary>
        public static SymEnums.FilterParameter CreateSymSearchFilterParameters(SearchRequest searchRequest, SearchRequestType searchRequestType)
        {
            SymEnums.FilterParameter filter = new SymEnums.FilterParameter();
            filter.StartTime = searchRequest.FromDate;
            filter.EndTime = searchRequest.ToDate;
            filter.SearchType = searchRequestType;
            foreach (int cameraNumber in searchRequest.CameraNumbers)
            {
                filter.CameraMask |= 1 << (cameraNumber - 1);
            }
            if (searchRequest.RegionOfInterest != null)
            {
                filter.Parameters = String.Join(",", Array.ConvertAll(searchRequest.RegionOfInterest, b => b.ToString()));
            }
            return filter;
        }
    }
}
