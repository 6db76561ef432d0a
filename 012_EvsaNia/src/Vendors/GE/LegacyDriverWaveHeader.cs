/*
 * Parses the leading bytes of a video message into header metadata: the video standard, field and
 * block numbers, timestamp, flag bits, codec and camera number. The constructor first reads the
 * message header, whose length (9, 11 or 22 bytes) is detected from runs of 0xff marker bytes. It
 * then reads the codec header at offsets relative to that length, so the two steps must run in
 * this order. Finally it looks up the camera title in the supplied video list by camera number.
 */
#region Using Directives

using System;
using System.Collections.Generic;


#endregion

namespace EvsaNia.Vendors.GE
{
    public class LegacyDriverWaveHeader
    {
        #region Types

        /// <summary>
        /// Codec told apart by the 0xff marker check in ProcessWaveletHeader.
        /// </summary>
        public enum WaveCodec
        {
            Wavelet = 1,
            WaveJet = 2,
        }

        #endregion Types

        #region Constants

        /// <summary>
        /// The first three sizes are the possible message header lengths; the last two are used
        /// only as minimum total message lengths.
        /// </summary>
        private const int CompressedMessageHeaderSize = 9;
        private const int MessageHeaderSize = 11;
        private const int ExpandedMessagHeaderSize = 22;
        private const int WaveletHeaderSize = 20;
        private const int WavejetHeaderSize = 24;
        #endregion Constants

        #region Instance Fields

        private ushort _cameraNumber;
        private string _cameraTitle;
        private string _retailText;
        private long _timeStamp;
        private VideoStandard _videoStandard;
        private ushort _flags;
        private UInt64 _blockNumber;
        private UInt64 _fieldNumber;
        private WaveCodec _codec;
        private int _messageHeaderLength;

        #endregion Instance Fields

        #region Construction and Destruction

        /// <summary>
        /// Throws when the parsed camera number is not a valid index, for example camera 4 against
        /// a list of four videos.
        /// </summary>
        public LegacyDriverWaveHeader(byte[] data, List<Video> videoList)
        {
            ProcessMessageHeader(data);
            ProcessWaveletHeader(data);

            if (_cameraNumber >= videoList.Count)
            {
                throw new Exception("Bad camera number");
            }

            _cameraTitle = videoList[_cameraNumber].Camera.Title;
            // RetailText is always empty for headers built here.
            _retailText = String.Empty;
        }

        #endregion Construction and Destruction

        #region Instance Properties

        public ushort CameraNumber
        {
            get { return _cameraNumber; }
        }

        public string CameraTitle
        {
            get { return _cameraTitle; }
        }

        public string RetailText
        {
            get { return _retailText; }
        }

        public long TimeStamp
        {
            get { return _timeStamp; }
        }

        public VideoStandard VideoStandard
        {
            get { return _videoStandard; }
        }

        public ushort Flags
        {
            get { return _flags; }
        }

        public UInt64 BlockNumber
        {
            get { return _blockNumber; }
        }

        public UInt64 FieldNumber
        {
            get { return _fieldNumber; }
        }

        public WaveCodec Codec
        {
            get { return _codec; }
        }

        public int MessageHeaderLength
        {
            get { return _messageHeaderLength; }
        }

        public bool IsAlarm
        {
            get
            {
                // IsAlarm tests bit 0x80 alone, so it is also true for every event.
                if ((_flags & 0x80) != 0x80)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Requires both 0x80 and 0x40. Flags 0xC0 make IsAlarm, IsMotion and IsEvent all true,
        /// while 0x80 alone gives only IsAlarm.
        /// </summary>
        public bool IsEvent
        {
            get
            {
                if ((_flags & 0xC0) != 0xC0)
                {
                    return false;
                }
                return true;
            }
        }

        public bool IsMotion
        {
            get
            {
                if ((_flags & 0x40) != 0x40)
                {
                    return false;
                }
                return true;
            }
        }

        #endregion Instance Properties

        #region Instance Methods

        /// <summary>
        /// Checks bytes 9 to 12 first, then bytes 11 to 14, for four 0xff bytes. If bytes 9 to 14
        /// are all 0xff the result is 9, because the first check wins. With neither run the header
        /// is taken as 22 bytes.
        /// </summary>
        private int GetMessageHeaderSize(byte[] data)
        {
            if (data.Length < 15)
            {
                throw new Exception("Bad data size");
            }

            if (data[9] == 0xff && data[10] == 0xff && data[11] == 0xff && data[12] == 0xff)
            {
                return CompressedMessageHeaderSize;
            }

            if (data[11] == 0xff && data[12] == 0xff && data[13] == 0xff && data[14] == 0xff)
            {
                return MessageHeaderSize;
            }

            return ExpandedMessagHeaderSize;
        }

        private void ProcessMessageHeader(byte[] data)
        {
            if (data.Length < 15)
            {
                throw new Exception("Bad data size");
            }

            // Byte 0 equal to zero means PAL; any other value means NTSC.
            if (data[0] == 0)
            {
                _videoStandard = VideoStandard.Pal;
            }
            else
            {
                _videoStandard = VideoStandard.Ntsc;
            }

            // The field number is one byte, so it is always 0 to 255 despite the 64-bit field.
            _fieldNumber = data[1];

            _messageHeaderLength = GetMessageHeaderSize(data);

            // In the 9-byte layout the block number is 2 bytes at offset 2, the timestamp 4 bytes
            // at offset 4 and the flags at byte 8. The longer layouts use a 4-byte block number at
            // 2, the timestamp at 6 and the flags at byte 10.
            if (_messageHeaderLength == CompressedMessageHeaderSize)
            {
                _blockNumber = (UInt64)Utilities.ConvertBytesToInt(data, 2, 2);
                _timeStamp = Utilities.ConvertBytesToInt(data, 4, 4);
                _flags = data[8];
            }
            else
            {
                _blockNumber = (UInt64)Utilities.ConvertBytesToInt(data, 2, 4);
                _timeStamp = Utilities.ConvertBytesToInt(data, 6, 4);
                _flags = data[10];
            }
        }

        /// <summary>
        /// Needs _messageHeaderLength from ProcessMessageHeader. With an 11-byte header, bytes 19
        /// to 21 all 0xff mean WaveJet with the camera number at bytes 17 and 18; otherwise it is
        /// Wavelet with the camera number at bytes 21 and 22.
        /// </summary>
        private void ProcessWaveletHeader(byte[] data)
        {
            int messageHeaderLength = _messageHeaderLength;

            // Guarantees index messageHeaderLength + 10, the last marker byte, exists.
            if (data.Length < messageHeaderLength + 11)
            {
                throw new Exception("Bad data size");
            }

            if (data[8 + messageHeaderLength] == 0xff &&
                data[9 + messageHeaderLength] == 0xff &&
                data[10 + messageHeaderLength] == 0xff)
            {
                if (data.Length < WavejetHeaderSize)
                {
                    throw new Exception("Bad wavejet data size");
                }

                _codec = WaveCodec.WaveJet;
                _cameraNumber = (ushort)(Utilities.ConvertBytesToInt(data, 6 + messageHeaderLength, 2));
            }
            else
            {
                // The extra length check keeps both camera-number bytes, at offsets +10 and +11,
                // inside the array.
                if (data.Length < WaveletHeaderSize || data.Length < messageHeaderLength + 12)
                {
                    throw new Exception("Bad wavelet data size");
                }

                _codec = WaveCodec.Wavelet;
                _cameraNumber = (ushort)(Utilities.ConvertBytesToInt(data, 10 + messageHeaderLength, 2));
            }
        }

        #endregion Instance Methods
    }
}
