using System;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Requests of the GE recorders' binary protocol, each one whole message in the frame
    /// GeSocketCommandAndControl reads back: 0xFF 0xFF, class, type, big-endian data length, data.
    /// Parameters come from the callers; the class and type numbers and the order of fields in the
    /// data are chosen (see LegacyProtocolCodes), not a real device's.
    /// </summary>
    public static class ProtocolRawData
    {
        public const int HeaderLength = 8;

        /// <summary>One message: the 8-byte header followed by data (null means no data).</summary>
        public static byte[] CreateMessage(byte messageClass, byte messageType, byte[] data)
        {
            int length = (data == null) ? 0 : data.Length;
            byte[] message = new byte[HeaderLength + length];
            message[0] = 0xFF;
            message[1] = 0xFF;
            message[2] = messageClass;
            message[3] = messageType;
            PutNumber(message, 4, length, 4);
            if (length > 0)
            {
                Array.Copy(data, 0, message, HeaderLength, length);
            }
            return message;
        }

        /// <summary>Writes value big-endian into count bytes at offset, as Utilities.ConvertBytesToLong reads it.</summary>
        internal static void PutNumber(byte[] buffer, int offset, long value, int count)
        {
            for (int i = count - 1; i >= 0; i--)
            {
                buffer[offset + i] = (byte)(value & 0xFF);
                value >>= 8;
            }
        }

        private static byte[] Number(long value, int count)
        {
            byte[] bytes = new byte[count];
            PutNumber(bytes, 0, value, count);
            return bytes;
        }

        #region Requests without parameters

        public static byte[] StatusRequest
        {
            get { return CreateMessage(LegacyProtocolCodes.ClassStatus, LegacyProtocolCodes.TypeStatusRequest, null); }
        }

        public static byte[] CameraTitlesRequest
        {
            get { return CreateMessage(LegacyProtocolCodes.ClassStatus, LegacyProtocolCodes.TypeCameraTitlesRequest, null); }
        }

        public static byte[] UnitActionRequestForMv3
        {
            get { return CreateMessage(LegacyProtocolCodes.ClassStatus, LegacyProtocolCodes.TypeUnitActionRequest, null); }
        }

        public static byte[] LastRecordNumberRequest
        {
            get { return CreateMessage(LegacyProtocolCodes.ClassStatus, LegacyProtocolCodes.TypeLastRecordNumberRequest, null); }
        }

        public static byte[] MiniHeaderBlockRequest
        {
            get { return CreateMessage(LegacyProtocolCodes.ClassStatus, LegacyProtocolCodes.TypeMiniHeaderBlockRequest, null); }
        }

        public static byte[] GetPeerInfoMessage
        {
            get { return CreateMessage(LegacyProtocolCodes.ClassConnection, LegacyProtocolCodes.TypePeerInfo, null); }
        }

        public static byte[] EnterLiveLookInMode
        {
            get { return CreateMessage(LegacyProtocolCodes.ClassLive, LegacyProtocolCodes.TypeEnterLiveLookIn, null); }
        }

        public static byte[] LeaveLiveLookInMode
        {
            get { return CreateMessage(LegacyProtocolCodes.ClassLive, LegacyProtocolCodes.TypeLeaveLiveLookIn, null); }
        }

        /// <summary>Asks a Sym recorder for its whole configuration buffer (replied as SendComboBlockData's data).</summary>
        public static byte[] ComboBlockDataRequest
        {
            get { return CreateMessage(LegacyProtocolCodes.ClassConfiguration, LegacyProtocolCodes.TypeRequestComboBlock, null); }
        }

        public static byte[] SearchNextResultsBlockRequest
        {
            get { return CreateMessage(LegacyProtocolCodes.ClassSearch, LegacyProtocolCodes.TypeSearchNextResults, null); }
        }

        #endregion

        #region Connection

        /// <summary>Data: the priority byte.</summary>
        public static byte[] NotificationConnectionRequestofSpecificPriorityAndType(byte priority)
        {
            return CreateMessage(LegacyProtocolCodes.ClassConnection, LegacyProtocolCodes.TypeNotificationConnectionRequest, new byte[] { priority });
        }

        #endregion

        #region Configuration blocks

        /// <summary>Data: the 2-byte block number.</summary>
        public static byte[] RequestSpecific16ByteBlock(short blockNumber)
        {
            return CreateMessage(LegacyProtocolCodes.ClassConfiguration, LegacyProtocolCodes.TypeRequest16ByteBlock, Number(blockNumber, 2));
        }

        /// <summary>Data: the block number byte, then the 16 block bytes.</summary>
        public static byte[] SendSpecific16ByteBlock(byte blockNumber, byte[] blockData)
        {
            byte[] data = new byte[1 + 16];
            data[0] = blockNumber;
            Array.Copy(blockData, 0, data, 1, Math.Min(16, blockData.Length));
            return CreateMessage(LegacyProtocolCodes.ClassConfiguration, LegacyProtocolCodes.TypeSend16ByteBlock, data);
        }

        /// <summary>
        /// Data: a copy of the raw configuration with the blocks written back into it, 16 bytes each
        /// from rawDataStartIndex, in the order the state device cut them (up to rawDataLength).
        /// </summary>
        public static byte[] SendComboBlockData(Block[] blocks, byte[] rawData, int rawDataLength, int rawDataStartIndex)
        {
            byte[] data = (byte[])rawData.Clone();
            int index = rawDataStartIndex;
            foreach (Block block in blocks)
            {
                if (block == null || index >= rawDataLength) break;
                Array.Copy(block.BlockData, 0, data, index, Math.Min(16, Math.Min(block.BlockData.Length, data.Length - index)));
                index += 16;
            }
            return CreateMessage(LegacyProtocolCodes.ClassConfiguration, LegacyProtocolCodes.TypeSendComboBlock, data);
        }

        /// <summary>Data: the two bandwidth values, 4 bytes each.</summary>
        public static byte[] BandwidthSettingRequest(long first, long second)
        {
            byte[] data = new byte[8];
            PutNumber(data, 0, first, 4);
            PutNumber(data, 4, second, 4);
            return CreateMessage(LegacyProtocolCodes.ClassConfiguration, LegacyProtocolCodes.TypeBandwidthSetting, data);
        }

        /// <summary>Data: the whole firmware file, read by ClipFile into the space after the header.</summary>
        internal static byte[] UpgradeVSRSoftwareMessage(ClipFile clipFile)
        {
            byte[] message = CreateMessage(LegacyProtocolCodes.ClassConfiguration, LegacyProtocolCodes.TypeUpgradeSoftware, null);
            int offset = HeaderLength;
            clipFile.RetrieveWholeFile(ref message, ref offset);
            PutNumber(message, 4, message.Length - HeaderLength, 4);
            return message;
        }

        #endregion

        #region Playback and live

        /// <summary>Data: the 4-byte number of seconds since 1 January 1960.</summary>
        public static byte[] PositionReadPointerAtSelectedTimeAndDate(long secondsSince1960)
        {
            return CreateMessage(LegacyProtocolCodes.ClassPlayback, LegacyProtocolCodes.TypePositionReadPointer, Number(secondsSince1960, 4));
        }

        /// <summary>Data: camera (100 for all), direction (0 next, 1 previous), speed.</summary>
        public static byte[] SendNextPreviousWaveletImage(byte camera, byte direction, byte speed)
        {
            return CreateMessage(LegacyProtocolCodes.ClassPlayback, LegacyProtocolCodes.TypeWaveletImage, new byte[] { camera, direction, speed });
        }

        /// <summary>As SendNextPreviousWaveletImage, for the CS/CD recorders.</summary>
        public static byte[] SendNextPreviousWaveletCsCdImage(byte camera, byte direction, byte speed)
        {
            return CreateMessage(LegacyProtocolCodes.ClassPlayback, LegacyProtocolCodes.TypeWaveletCsCdImage, new byte[] { camera, direction, speed });
        }

        /// <summary>Data: the quality byte.</summary>
        public static byte[] SetImagePlaybackQuality(byte quality)
        {
            return CreateMessage(LegacyProtocolCodes.ClassPlayback, LegacyProtocolCodes.TypeImagePlaybackQuality, new byte[] { quality });
        }

        /// <summary>Data: the 4-byte block offset.</summary>
        public static byte[] Send2MBBlockRequest(uint blockOffset)
        {
            return CreateMessage(LegacyProtocolCodes.ClassPlayback, LegacyProtocolCodes.TypeSend2MBBlockRequest, Number(blockOffset, 4));
        }

        /// <summary>Data: the camera mask, 4 bytes, one bit per camera.</summary>
        public static byte[] MultiscreenDisplayCameras(int cameraMask)
        {
            return CreateMessage(LegacyProtocolCodes.ClassLive, LegacyProtocolCodes.TypeMultiscreen, Number(cameraMask, 4));
        }

        /// <summary>As MultiscreenDisplayCameras, for the DSR/DVSE recorders.</summary>
        public static byte[] MultiscreenDsrDvseDisplayCameras(int cameraMask)
        {
            return CreateMessage(LegacyProtocolCodes.ClassLive, LegacyProtocolCodes.TypeMultiscreenDsrDvse, Number(cameraMask, 4));
        }

        #endregion

        #region PTZ and audio

        /// <summary>Data: the PTZ bytes as the driver built them.</summary>
        public static byte[] PTZGeneralMessages(byte[] ptzBytes)
        {
            return CreateMessage(LegacyProtocolCodes.ClassPtz, LegacyProtocolCodes.TypePtzGeneral, ptzBytes);
        }

        /// <summary>Data: camera, then the two audio bytes the driver passes.</summary>
        public static byte[] LegacyAudioRequestCommand(byte camera, byte first, byte second)
        {
            return CreateMessage(LegacyProtocolCodes.ClassAudio, LegacyProtocolCodes.TypeAudioRequest, new byte[] { camera, first, second });
        }

        #endregion

        #region Search

        /// <summary>Data: the progress request byte (1 stops the search).</summary>
        public static byte[] EventSearchProgressUpdateRequest(byte request)
        {
            return CreateMessage(LegacyProtocolCodes.ClassSearch, LegacyProtocolCodes.TypeSearchProgressUpdate, new byte[] { request });
        }

        /// <summary>
        /// Data: start and end (4 bytes each, seconds since 1960), the 4-byte camera mask, the
        /// search type byte and one flags byte (bit 0 triplex unit, bit 1 weekdays).
        /// </summary>
        public static byte[] LegacySearchCommandGet(SymEnums.FilterParameter filter, bool isTriplexUnit, bool isWeekdaysSelected)
        {
            return CreateMessage(LegacyProtocolCodes.ClassSearch, LegacyProtocolCodes.TypeSearchCommand,
                SearchData(filter, (byte)((isTriplexUnit ? 1 : 0) | (isWeekdaysSelected ? 2 : 0)), null));
        }

        /// <summary>As LegacySearchCommandGet, the flags byte 1 when isClear, followed by the grid bytes.</summary>
        public static byte[] SetMotionSearchGrid(SymEnums.FilterParameter filter, byte[] grid, bool isClear)
        {
            return CreateMessage(LegacyProtocolCodes.ClassSearch, LegacyProtocolCodes.TypeMotionSearchGrid,
                SearchData(filter, (byte)(isClear ? 1 : 0), grid));
        }

        private static byte[] SearchData(SymEnums.FilterParameter filter, byte flags, byte[] grid)
        {
            int gridLength = (grid == null) ? 0 : grid.Length;
            byte[] data = new byte[14 + gridLength];
            PutNumber(data, 0, Utilities.DateDiff(new DateTime(1960, 1, 1), filter.StartTime), 4);
            PutNumber(data, 4, Utilities.DateDiff(new DateTime(1960, 1, 1), filter.EndTime), 4);
            PutNumber(data, 8, filter.CameraMask, 4);
            data[12] = (byte)filter.SearchType;
            data[13] = flags;
            if (gridLength > 0)
            {
                Array.Copy(grid, 0, data, 14, gridLength);
            }
            return data;
        }

        #endregion
    }
}
