/*
 * Reads, writes and edits a metadata footer kept at the end of a video file. The footer is a run
 * of fixed-width zero-padded ASCII fields, single-byte flags and byte-reversed integers, ending in
 * a version byte pair and a three-byte "TAG" marker. LoadFromFile checks the last bytes for the
 * version, then a matching LoadVersion method seeks back from the end and fills the private byte
 * arrays, which the public properties encode and decode. AppendToFile and CloseMetaData write the
 * current 7.1 layout through WriteTagFooter, including a table that gives the start position of
 * each variable-length metadata section. Bookmarks live in one of those sections, and
 * OpenMetaData, Read/Write/ClearMetaData and CloseMetaData share _fileStream,
 * _currentMetadataSectionNum and that table, so they must run as open, use, close on one instance.
 */
#region System

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

#endregion

namespace EvsaNia
{
    /// <summary>
    /// Holds every footer field as a byte array of its exact on-disk width, so a field can be read
    /// or written as one raw run of bytes. Between calls the instance keeps the file path, the
    /// section position table and, while a section is open, a live FileStream.
    /// </summary>
    public class VideoFileTag
    {
        #region Sizes

        /// <summary>
        /// Widths in bytes of each field as stored in the file; text fields are ASCII padded with
        /// zero bytes to these widths.
        /// </summary>
        private const int
            DeviceTypeSize = 16,
            CameraNumberSize = 2,
            VideoStartTimeSize = 16,
            VideoEndTimeSize = 16,
            ShowDateTimeSize = 1,
            TimeZoneOffsetSize = 16,
            FileIsEncryptedSize = 1,
            FrameRateSize = 1,
            LengthSize = 4,
            VersionMajorSize = 1,
            VersionMinorSize = 1,
            TagSize = 3,
            BooleanFlagSize = 1,
            MountTypeSize = 20,
            DewarpTypeSize = 20,
            Version40TitleSize = 32,
            VideoFileTagVersion31DynaColorSize = 5,
            VideoFileTagVersion31Hikvision = 39;

        /// <summary>
        /// 4 + 1 + 1 + 3 = 9: the trailing length word plus the two version bytes and the "TAG"
        /// marker; loaders from 4.2 on seek back exactly this far from the end to read the length
        /// word.
        /// </summary>
        private const int OffsetSize = LengthSize + VersionMajorSize + VersionMinorSize + TagSize;

        /// <summary>
        /// Whole 4.0 footer measured back from end of file: 16+32+32+2+16+16+1+16+1+1+1+3 = 137
        /// bytes, with 32-byte titles instead of the later 100-byte ones.
        /// </summary>
        private const int VideoFileTagVersion40Size = DeviceTypeSize + Version40TitleSize + Version40TitleSize
                                                      + CameraNumberSize + VideoStartTimeSize + VideoEndTimeSize
                                                      + ShowDateTimeSize + TimeZoneOffsetSize + FileIsEncryptedSize
                                                      + VersionMajorSize + VersionMinorSize + TagSize;

        /// <summary>
        /// 4.1 footer: 16+100+100+2+16+16+1+16+1+4+1+1+3 = 277 bytes; LoadVersion41 seeks back this
        /// far from the end.
        /// </summary>
        private const int VideoFileTagVersion41Size = DeviceTypeSize + DeviceTitleSize + CameraTitleSize
                                                      + CameraNumberSize + VideoStartTimeSize + VideoEndTimeSize
                                                      + ShowDateTimeSize + TimeZoneOffsetSize + FileIsEncryptedSize
                                                      + LengthSize + VersionMajorSize + VersionMinorSize + TagSize;

        /// <summary>
        /// 4.2 footer: 16+100+3200+4+16+16+1+16+1+4+1+1+3 = 3379 bytes, where 3200 is 32 title
        /// slots of 100 bytes and 4 is the camera bit mask.
        /// </summary>
        private const int VideoFileTagVersion42Size = DeviceTypeSize + DeviceTitleSize + CameraTitlesSize
                                                      + CameraNumberMaskSize + VideoStartTimeSize + VideoEndTimeSize
                                                      + ShowDateTimeSize + TimeZoneOffsetSize + FileIsEncryptedSize
                                                      + LengthSize + VersionMajorSize + VersionMinorSize + TagSize;

        #endregion

        #region Fields

        /// <summary>
        ///     Should be the same as DeviceType enum
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = DeviceTypeSize)]
        private byte[] deviceType;

        /// <summary>
        /// Device title, 100 zero-padded ASCII bytes; C# constants may be used above their
        /// declaration, so DeviceTitleSize further down still fixes this width.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = DeviceTitleSize)]
        private byte[] deviceTitle;

        /// <summary>
        /// Room for 32 camera titles of CameraTitleSize (100) bytes each, 3200 bytes in all.
        /// </summary>
        protected const int
            CameraTitlesSize = 32 * CameraTitleSize;

        /// <summary>
        /// Camera titles stored back to back, each padded with spaces to 100 characters; the rest
        /// of the 3200 bytes stays zero.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = (CameraTitlesSize))]
        protected byte[] cameraTitles;

        /// <summary>
        /// 32-bit mask where bit n set means camera n is in the recording; held in BitConverter
        /// order in memory and reversed only while being written or right after being read.
        /// </summary>
        private const int CameraNumberMaskSize = 4;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = CameraNumberMaskSize)]
        private byte[] cameraNumberMask;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VideoStartTimeSize)]
        private byte[] videoStartTime;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VideoEndTimeSize)]
        private byte[] videoEndTime;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ShowDateTimeSize)]
        private byte[] showDateTime;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TimeZoneOffsetSize)]
        private byte[] timeZoneOffset;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = FileIsEncryptedSize)]
        private byte[] fileIsEncrypted;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = FrameRateSize)]
        private byte[] frameRate;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = BooleanFlagSize)]
        private byte[] isFishEye;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = MountTypeSize)]
        private byte[] mountType;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = BooleanFlagSize)]
        private byte[] isDewarpEnabled;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = DewarpTypeSize)]
        private byte[] dewarpDisplayType;

        /// <summary>
        /// Horizontal dewarp position as a 4-byte int in BitConverter order; unlike the other
        /// integers it is written and read without reversal.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        private byte[] dewarpPositionX;

        /// <summary>
        /// Vertical dewarp position, stored the same way as dewarpPositionX.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        private byte[] dewarpPositionY;

        /// <summary>
        /// Length word that 4.1 and later layouts keep just before the version bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = LengthSize)]
        private byte[] length;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VersionMajorSize)]
        private byte[] versionMajor;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VersionMinorSize)]
        private byte[] versionMinor;

        /// <summary>
        /// Three-byte end marker; GetTagVersion tests these bytes to tell tagged files from ones
        /// without a marker.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TagSize)]
        private byte[] tag;

        #endregion

        #region Constructors

        /// <summary>
        /// Builds an empty tag ready to append, with its date and encryption flags on, the "TAG"
        /// marker set, and every metadata slot marked unused.
        /// </summary>
        public VideoFileTag()
        {
            // Every field is allocated at its on-disk width here, so WriteTagFooter emits
            // fixed-length runs even for properties that were never set.
            deviceType = new byte[DeviceTypeSize];
            deviceTitle = new byte[DeviceTitleSize];
            cameraNumberMask = new byte[CameraNumberMaskSize];
            cameraTitles = new byte[CameraTitlesSize];
            videoStartTime = new byte[VideoStartTimeSize];
            videoEndTime = new byte[VideoEndTimeSize];
            showDateTime = new byte[ShowDateTimeSize];
            timeZoneOffset = new byte[TimeZoneOffsetSize];
            fileIsEncrypted = new byte[FileIsEncryptedSize];
            frameRate = new byte[FrameRateSize];
            isFishEye = new byte[FileIsEncryptedSize];
            mountType = new byte[MountTypeSize];
            isDewarpEnabled = new byte[ShowDateTimeSize];
            dewarpDisplayType = new byte[DewarpTypeSize];
            dewarpPositionX = new byte[LengthSize];
            dewarpPositionY = new byte[LengthSize];
            length = new byte[LengthSize];
            versionMajor = new byte[VersionMajorSize];
            versionMinor = new byte[VersionMinorSize];
            tag = new byte[TagSize];

            videoStartTime[0] = (byte)'0'; // 48;  //to maintain compatibility with video file tags version 3.1
            videoEndTime[0] = (byte)'0'; // 48;  //to maintain compatibility with video file tags version 3.1
            // New tags default to showing the date and time and to being flagged as encrypted.
            ShowDateTime = true;
            IsEncrypted = true;

            string tagString = "TAG";
            // Puts "TAG" into the marker field; GetTagVersion looks for exactly these bytes at the
            // very end of a file.
            Encoding.ASCII.GetBytes(tagString, 0, tagString.Length, tag, 0);

            // Slots 0 to 99 are general metadata sections, slot 100 holds bookmarks and slot 101
            // the settings section, so the table has 102 entries.
            _bookMarkSection = MetadataCount;
            _metadataSettingsSection = _bookMarkSection + 1;

            // Type -1 marks a free slot for CreateMetadataSectionNum, and position -1 is replaced
            // with the tag start by WriteTagFooter, which turns an unused section into a
            // zero-length one.
            _startOfMetaDataPosition = new StartOfMetadata[_metadataSettingsSection + 1]; //create enough meta data sections for each type
            for (int i = 0; i < _startOfMetaDataPosition.Length; i++)
            {
                _startOfMetaDataPosition[i].Type = -1;
                _startOfMetaDataPosition[i].StartOfMetaDataPosition = -1;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Formats the two version bytes as "major.minor"; bytes 7 and 1 give "7.1". LoadFromFile
        /// switches on this exact string, so the format must stay as it is.
        /// </summary>
        public string TagVersion
        {
            get
            {
                int major = Convert.ToInt32(versionMajor[0]);
                int minor = Convert.ToInt32(versionMinor[0]);
                return $"{major}.{minor}";
            }
        }

        /// <summary>
        /// Computed from constants plus the application data length: 3379 + 1 + 1 + 20 + 4 = 3405
        /// when ApplicationData is null or empty, and 3415 for a 10-character string.
        /// </summary>
        public int Size => VideoFileTagVersion42Size + FrameRateSize + BooleanFlagSize + MountTypeSize + LengthSize + (_applicationData ?? string.Empty).Length;

        public DeviceType DeviceType
        {
            get
            {
                // Decodes the 16 bytes, drops the zero padding and parses the remaining text as a
                // DeviceType member name; text that names no member makes Enum.Parse throw
                // ArgumentException.
                string dt = Encoding.ASCII.GetString(deviceType);
                dt = dt.Replace("\0", "");

                // An all-zero field, as in a new tag or one loaded from a layout without a device
                // type, reads back as UnKnown.
                if ( dt == string.Empty )
                {
                    return DeviceType.UnKnown;
                }

                return (DeviceType) Enum.Parse(typeof( DeviceType ), dt);
            }
            set
            {
                // Stores the enum member's name, not its number; a name longer than 16 characters
                // makes GetBytes throw because the destination array is too small.
                string dt = value.ToString();
                Array.Clear(deviceType, 0, deviceType.Length);
                Encoding.ASCII.GetBytes(dt, 0, dt.Length, deviceType, 0);
            }
        }

        public string DeviceTitle
        {
            get
            {
                string dt = Encoding.ASCII.GetString(deviceTitle);
                return dt.Replace("\0", "");
            }
            set
            {
                // A null title is ignored and the stored title is kept.
                if ( value == null )
                {
                    return;
                }

                // Clearing first keeps a shorter title from leaving bytes of the previous one; a
                // title over 100 characters makes GetBytes throw.
                Array.Clear(deviceTitle, 0, deviceTitle.Length);
                Encoding.ASCII.GetBytes(value, 0, value.Length, deviceTitle, 0);
            }
        }

        public string CameraTitle
        {
            // Returns the first decoded camera title, or an empty string when none is stored.
            get { return CameraTitles.FirstOrDefault() ?? string.Empty; }
            set
            {
                if ( value == null )
                {
                    return;
                }

                // Replaces all stored titles with this single one.
                CameraTitles = new[] { value };
            }
        }

        public string[] CameraTitles
        {
            get
            {
                // Decodes all 3200 bytes and removes the zero padding, leaving only the
                // space-padded titles written by the setter, such as 200 characters for two
                // titles.
                string titles = Encoding.ASCII.GetString(cameraTitles);
                titles = titles.Replace("\0", "");
                var titlesList = new List<string>();
                // Cuts the text into 100-character slots and trims each, so two stored titles come
                // back as two entries; text whose length is not a multiple of 100 makes Substring
                // throw ArgumentOutOfRangeException.
                for ( int i = 0; i < titles.Length; i += CameraTitleSize )
                {
                    string title = titles.Substring(i, CameraTitleSize);
                    titlesList.Add(title.Trim());
                }

                return titlesList.ToArray();
            }
            set
            {
                // A null array is ignored and leaves the stored titles unchanged.
                if ( value == null )
                {
                    return;
                }

                var builder = new StringBuilder();
                for ( int i = 0; i < value.Length; i++ )
                {
                    // PadRight pads each title with spaces to 100 characters but never shortens
                    // one, so slot boundaries hold only when every title fits in 100 characters.
                    builder.Append(value[i].PadRight(CameraTitleSize));
                }

                // More than 32 titles exceed the 3200-byte field and make GetBytes throw.
                Array.Clear(cameraTitles, 0, cameraTitles.Length);
                Encoding.ASCII.GetBytes(builder.ToString(), 0, builder.ToString().Length, cameraTitles, 0);
            }
        }

        public int CameraNumber
        {
            // Returns the lowest camera number set in the mask, or 0 when no bit is set.
            get { return CameraNumbers.FirstOrDefault(); }
            set { CameraNumbers = new[] { value }; }
        }

        public int[] CameraNumbers
        {
            get
            {
                // Tests each of the 32 mask bits, lowest first; mask 5 (binary 101) gives cameras
                // {0, 2}.
                const long bit = 1;
                uint mask = BitConverter.ToUInt32(cameraNumberMask, 0);
                var cameraIds = new List<int>();
                for ( int i = 0; i < sizeof( int ) * 8; i++ )
                {
                    long m = bit << i;
                    if ( ( ( m & mask ) == m ) )
                    {
                        cameraIds.Add(i);
                    }
                }

                return cameraIds.ToArray();
            }
            set
            {
                // Adds 1 << n for each camera number, so {0, 2} gives 1 + 4 = 5. A repeated number
                // is added twice, so {1, 1} gives 4, which reads back as camera 2. C# uses only
                // the low five bits of the shift count, so camera 32 sets bit 0.
                uint mask = 0;
                for ( int i = 0; i < value.Length; i++ )
                {
                    mask += (uint) ( 1 << value[i] );
                }

                // GetBytes returns a new array in machine order; WriteTagFooter reverses it for
                // the file and then reverses it back.
                cameraNumberMask = BitConverter.GetBytes(mask);
            }
        }

        public DateTime VideoStartTime
        {
            get
            {
                // The field holds the text of an OLE Automation date number; the parsed value goes
                // through DateTime.FromOADate.
                double oaDate = Converters.DoubleParse(Encoding.ASCII.GetString(videoStartTime));
                // A parsed value of 0 is treated as unset and returned as DateTime.MinValue.
                if ( oaDate == 0 )
                {
                    return DateTime.MinValue;
                }

                return DateTime.FromOADate(oaDate);
            }
            set
            {
                // DateTime.MinValue is the unset value, so assigning it leaves the stored text
                // unchanged.
                if ( value == DateTime.MinValue )
                {
                    return;
                }

                // Convert.ToString uses the current culture's number format, and text longer than
                // 16 characters makes GetBytes throw.
                string dateStr = Convert.ToString(value.ToOADate());
                Array.Clear(videoStartTime, 0, videoStartTime.Length);
                Encoding.ASCII.GetBytes(dateStr, 0, dateStr.Length, videoStartTime, 0);
            }
        }

        public DateTime VideoEndTime
        {
            get
            {
                // Parsed like VideoStartTime; 0 reads back as DateTime.MinValue.
                double oaDate = Converters.DoubleParse(Encoding.ASCII.GetString(videoEndTime));

                if ( oaDate == 0 )
                {
                    return DateTime.MinValue;
                }

                return DateTime.FromOADate(oaDate);
            }
            set
            {
                // As with the start time, DateTime.MinValue leaves the stored value unchanged.
                if ( value == DateTime.MinValue )
                {
                    return;
                }

                string dateStr = Convert.ToString(value.ToOADate());
                Array.Clear(videoEndTime, 0, videoEndTime.Length);
                Encoding.ASCII.GetBytes(dateStr, 0, dateStr.Length, videoEndTime, 0);
            }
        }

        public float TimeZoneOffset
        {
            // The offset is stored as text, so -5.5 is kept as the ASCII characters "-5.5"
            // followed by zero bytes.
            get { return Converters.SingleParse(Encoding.ASCII.GetString(timeZoneOffset)); }
            set
            {
                // The text comes from Convert.ToString with the current culture, and more than 16
                // characters makes GetBytes throw.
                string tz = Convert.ToString(value);
                Array.Clear(timeZoneOffset, 0, timeZoneOffset.Length);
                var enc = new ASCIIEncoding();
                enc.GetBytes(tz, 0, tz.Length, timeZoneOffset, 0);
            }
        }

        public bool ShowDateTime
        {
            // Any nonzero byte reads as true; the setter writes 1 or 0.
            get { return Convert.ToBoolean(showDateTime[0]); }
            set { showDateTime[0] = Convert.ToByte(value); }
        }

        public bool IsEncrypted
        {
            // Same one-byte encoding as ShowDateTime: nonzero is true, and the setter writes 1 or
            // 0.
            get { return Convert.ToBoolean(fileIsEncrypted[0]); }
            set { fileIsEncrypted[0] = Convert.ToByte(value); }
        }

        public float FrameRate
        {
            // Only whole frame rates fit in the single byte, and the getter returns that integer
            // as a float.
            get { return Convert.ToInt32(frameRate[0]); }
            set
            {
                // Values above 255 are rejected; the byte cast below drops any fraction, so 29.97
                // is stored and read back as 29.
                if ( value > 255 )
                {
                    throw new ArgumentException("Value can't be greater than 255");
                }

                frameRate[0] = (byte) value;
            }
        }

        public int IsFishEye
        {
            // Convert.ToByte in the setter throws OverflowException for values outside 0 to 255.
            get { return isFishEye[0]; }
            set { isFishEye[0] = Convert.ToByte(value); }
        }

        public string MountType
        {
            get
            {
                // Mount type text is up to 20 ASCII bytes with zero padding removed on read;
                // longer values make the setter's GetBytes throw, and null is ignored.
                string dt = Encoding.ASCII.GetString(mountType);
                var mountTypeString = dt.Replace("\0", "");

                return mountTypeString;
            }
            set
            {
                if ( value == null )
                {
                    return;
                }

                var enc = new ASCIIEncoding();
                Array.Clear(mountType, 0, mountType.Length);
                enc.GetBytes(value, 0, value.Length, mountType, 0);
            }
        }

        /// <summary>
        /// Title slot widths, also used in the constant expressions and marshalling attributes
        /// above.
        /// </summary>
        public const int DeviceTitleSize = 100;
        public const int CameraTitleSize = 100;

        public bool IsDewarpEnabled
        {
            // One-byte flag with the same encoding as ShowDateTime.
            get { return Convert.ToBoolean(isDewarpEnabled[0]); }
            set { isDewarpEnabled[0] = Convert.ToByte(value); }
        }

        public string DewarpDisplayType
        {
            get
            {
                // Dewarp display type text is up to 20 ASCII bytes, read and written the same way
                // as MountType.
                string dt = Encoding.ASCII.GetString(dewarpDisplayType);
                var dewarpDisplayTypeString = dt.Replace("\0", "");

                return dewarpDisplayTypeString;
            }
            set
            {
                if ( value == null )
                {
                    return;
                }

                var enc = new ASCIIEncoding();
                Array.Clear(dewarpDisplayType, 0, dewarpDisplayType.Length);
                enc.GetBytes(value, 0, value.Length, dewarpDisplayType, 0);
            }
        }

        public int DewarpPositionX
        {
            get
            {
                // Decoded in machine byte order, matching how WriteTagFooter and LoadVersion71
                // move these bytes without reversal.
                int x = BitConverter.ToInt32(dewarpPositionX, 0);
                return x;
            }
            set { dewarpPositionX = BitConverter.GetBytes(value); }
        }

        public int DewarpPositionY
        {
            get
            {
                int y = BitConverter.ToInt32(dewarpPositionY, 0);
                return y;
            }
            set { dewarpPositionY = BitConverter.GetBytes(value); }
        }

        /// <summary>
        /// Free-form text that WriteTagFooter writes, with a 4-byte length prefix, at the very
        /// start of the footer; null is written as an empty string.
        /// </summary>
        public string ApplicationData
        {
            get { return _applicationData; }
            set { _applicationData = value; }
        }

        #endregion

        #region Support Methods

        /// <summary>
        /// Returns the bytes in machine order; callers reverse them themselves when the file needs
        /// the other order.
        /// </summary>
        private byte[] ConvertIntToByteArray(uint value)
        {
            byte[] data = BitConverter.GetBytes(value);
            return data;
        }

        /// <summary>
        /// Reads the first four bytes in machine order, so callers reverse the file bytes before
        /// calling.
        /// </summary>
        private uint ConvertByteArrayToInt(byte[] bytes)
        {
            return BitConverter.ToUInt32(bytes, 0);
        }

        /// <summary>
        /// Treats the 4 bytes as an unsigned length and allocates a buffer for the application data
        /// that follows the current position.
        /// </summary>
        private byte[] CreateApplicationDataBuffer(FileStream fileStream, byte[] lengthBuffer)
        {
            uint dataLength = ConvertByteArrayToInt(lengthBuffer);

            // A length larger than the bytes left in the file is rejected: at position 1000 in a
            // 1010-byte file, a length of 20 throws, so a damaged length word fails here.
            if (dataLength > fileStream.Length - fileStream.Position)
            {
                throw new Exception("Invalid application data length.");
            }

            return new byte[dataLength];
        }

        /// <summary>
        /// Rejects null, empty or blank paths, resolves the rest to an absolute path, and also
        /// rejects paths that contain invalid path characters.
        /// </summary>
        private string CanonicalizePath(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                throw new ArgumentException("filePath cannot be null or empty", "path");
            }

            string fullPath = Path.GetFullPath(path);

            if (fullPath.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
            {
                throw new ArgumentException("filePath contains invalid characters", "path");
            }

            return fullPath;
        }

        /// <summary>
        /// Reports the tag layout version of a file and, for tagged files, leaves the file's
        /// version bytes in versionMajor and versionMinor, which OpenMetaDataBySection later
        /// checks.
        /// </summary>
        private string GetTagVersion(string filePath)
        {
            // Called only for its validation: it throws on a bad path, and the canonical path is
            // computed again on the next line.
            CanonicalizePath(filePath);
            string safeFilePath = Path.GetFullPath(filePath);

            byte[] buffer = new byte[3];
            string tagVersion = "0.0";

            using (var fsRead = File.OpenRead(safeFilePath))
            {
                // A file shorter than 3 bytes makes this seek throw IOException, since it would
                // land before the start of the file.
                fsRead.Seek(-TagSize, SeekOrigin.End);
                fsRead.Read(buffer, 0, 3);

                string tagStr = Encoding.ASCII.GetString(buffer);

                // Files without the marker at the very end are treated as the oldest supported
                // layout.
                if ( tagStr != "TAG" )
                {
                    tagVersion = "3.1";
                }
                else
                {
                    // The two version bytes sit just before the marker, 5 bytes back from the end.
                    fsRead.Seek(-( VersionMajorSize + VersionMinorSize + TagSize ), SeekOrigin.End);
                    fsRead.Read(versionMajor, 0, 1);
                    fsRead.Read(versionMinor, 0, 1);
                    tagVersion = TagVersion;
                }

                fsRead.Close();
            }

            return tagVersion;
        }

        /// <summary>
        /// Older layouts hold a single camera title; it is stripped of zero bytes and stored as the
        /// only CameraTitles entry.
        /// </summary>
        private void MigrateCameraTitleToCameraTitles(byte[] cameraTitle)
        {
            string titles = Encoding.ASCII.GetString(cameraTitle);
            titles = titles.Replace("\0", "");
            CameraTitle = titles;
        }

        /// <summary>
        /// Older layouts store the camera number as ASCII digits, so the bytes "12" become camera
        /// 12, which is mask bit 12.
        /// </summary>
        private void MigrateCameraNumberToCameraNumbers(byte[] cameraNumber)
        {
            string titles = Encoding.ASCII.GetString(cameraNumber);
            titles = titles.Replace("\0", "");

            // An empty field becomes camera 0; non-digit text makes Convert.ToInt32 throw
            // FormatException.
            CameraNumber = string.IsNullOrEmpty( titles ) ? 0 : Convert.ToInt32( titles );
        }

        private bool IsWaveReader60DFromFileExtension(string filename)
        {
            // Case-insensitive comparison, so both ".60D" and ".60d" match.
            var extension = Path.GetExtension(filename).TrimStart('.').ToLower();

            if (extension == "60d")
            {
                // "60D file.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads the first 4 bytes as a big-endian count of seconds and adds it to a fixed base
        /// date; bytes 00 00 0E 10 give 3600, one hour after the base.
        /// </summary>
        private DateTime ConvertBytesToDateTime(byte[] bytes)
        {
            var dt = new DateTime( 1960, 1, 1 );

            try
            {
                int cnt = 0;
                cnt += Convert.ToInt32( bytes[3] );
                cnt += Convert.ToInt32( bytes[2] ) << 8;
                cnt += Convert.ToInt32( bytes[1] ) << 16;
                cnt += Convert.ToInt32( bytes[0] ) << 24;
                dt = dt.AddSeconds( cnt );
            }
            catch ( Exception ex )
            {
                // Any failure, such as an array shorter than 4 bytes, is wrapped in an exception
                // that names this method.
                throw new Exception( "Error in ConvertBytesToDateTime()", ex );
            }

            return dt;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Records the path for later metadata calls and writes a complete footer at the end of the
        /// file. Calling it again appends a second footer, and the loaders read the last one
        /// because they work back from the end.
        /// </summary>
        public void AppendToFile(string filePath)
        {
            if ( string.IsNullOrEmpty(filePath) )
            {
                throw new ArgumentException("filePath is null or empty");
            }

            _filePath = filePath;

            // Append mode puts the stream position at the current end of the file, which is where
            // WriteTagFooter starts.
            using ( var fileStream = OpenVideoFile(_filePath, FileMode.Append) )
            {
                if ( fileStream == null )
                {
                    throw new Exception("Cannot open file: " + _filePath);
                }

                WriteTagFooter(fileStream);
            }
        }

        /// <summary>
        /// Writes the full 7.1 footer at the stream's current position, in this order: application
        /// data, fixed fields, section table, tag start, footer length, version and marker.
        /// LoadVersion71 reads in the same order, so any change here must be made there too.
        /// </summary>
        private void WriteTagFooter(FileStream fileStream)
        {
            // Remembers where this footer starts; the value is written near the end so
            // LoadVersion71 can seek straight back to it.
            _startOfTagPosition = fileStream.Position;

            // Set only the first time, so on later writes it still marks the start of the whole
            // region made of the metadata sections and the footer, which BackupFileTag and
            // RestoreFileTag copy and truncate at.
            if ( _startOfHalFooterPosition == -1 )
            {
                _startOfHalFooterPosition = fileStream.Position;
            }

            if ( _applicationData == null )
            {
                _applicationData = string.Empty;
            }

            // The length prefix is written reversed from BitConverter order, and LoadVersion71
            // reverses it back.
            byte[] length = ConvertIntToByteArray((uint) _applicationData.Length);
            Array.Reverse(length);
            fileStream.Write(length, 0, 4);

            // Non-ASCII characters in ApplicationData are written as '?' by the ASCII encoder.
            var applicationData = new byte[_applicationData.Length];
            Encoding.ASCII.GetBytes(_applicationData, 0, _applicationData.Length, applicationData, 0);
            fileStream.Write(applicationData, 0, applicationData.Length);

            fileStream.Write(deviceType, 0, deviceType.Length);
            fileStream.Write(deviceTitle, 0, deviceTitle.Length);
            fileStream.Write(cameraTitles, 0, cameraTitles.Length);

            // The mask is reversed in place only for writing and is reversed back at the end of
            // the method, so the in-memory order stays as CameraNumbers expects.
            Array.Reverse(cameraNumberMask);
            fileStream.Write(cameraNumberMask, 0, cameraNumberMask.Length);

            fileStream.Write(videoStartTime, 0, videoStartTime.Length);
            fileStream.Write(videoEndTime, 0, videoEndTime.Length);
            fileStream.Write(showDateTime, 0, showDateTime.Length);
            fileStream.Write(timeZoneOffset, 0, timeZoneOffset.Length);
            fileStream.Write(fileIsEncrypted, 0, fileIsEncrypted.Length);
            fileStream.Write(frameRate, 0, frameRate.Length);
            fileStream.Write(isFishEye, 0, isFishEye.Length);
            fileStream.Write(mountType, 0, mountType.Length);

            fileStream.Write(isDewarpEnabled, 0, isDewarpEnabled.Length);
            fileStream.Write(dewarpDisplayType, 0, dewarpDisplayType.Length);
            // The dewarp positions are written in machine order, with no reversal.
            fileStream.Write(dewarpPositionX, 0, dewarpPositionX.Length);
            fileStream.Write(dewarpPositionY, 0, dewarpPositionY.Length);

            //write out position of meta data sections
            for ( int i = 0; i < _startOfMetaDataPosition.Length; i++ )
            {
                // A slot with no position yet starts at the tag, so it spans zero bytes up to the
                // next slot or the tag start.
                if ( _startOfMetaDataPosition[i].StartOfMetaDataPosition == -1 )
                {
                    _startOfMetaDataPosition[i].StartOfMetaDataPosition = _startOfTagPosition;
                }

                // Each table entry is a reversed 4-byte type and a reversed 8-byte position, 12
                // bytes per slot and 1224 bytes for all 102 slots.
                byte[] intBuffer = BitConverter.GetBytes( _startOfMetaDataPosition[i].Type );
                Array.Reverse( intBuffer );
                fileStream.Write( intBuffer, 0, intBuffer.Length );

                byte[] buffer = BitConverter.GetBytes( _startOfMetaDataPosition[i].StartOfMetaDataPosition );
                Array.Reverse( buffer );
                fileStream.Write( buffer, 0, buffer.Length );
            }

            
            // 8-byte absolute offset of this footer; LoadVersion71 finds it 8 + 9 = 17 bytes from
            // the end.
            byte[] startOfTagPosition = BitConverter.GetBytes(_startOfTagPosition);
            Array.Reverse(startOfTagPosition);
            fileStream.Write(startOfTagPosition, 0, startOfTagPosition.Length);


            // Distance from _startOfHalFooterPosition to the end of the file once this write is
            // done: bytes written so far, plus 4 for this int, plus 5 for version and marker. With
            // a region start of 1000 and position 6000 here it writes 5009, and LoadVersion71 gets
            // 6009 - 5009 = 1000.
            byte[] startOfHalFooterPosition = BitConverter.GetBytes((int)(fileStream.Position - _startOfHalFooterPosition) + sizeof(int) + VersionMajorSize + VersionMinorSize + TagSize);
            Array.Reverse(startOfHalFooterPosition);
            fileStream.Write(startOfHalFooterPosition, 0, startOfHalFooterPosition.Length);


            // The written version is always 7.1, and the fields keep it afterwards, so this
            // instance then passes the version check in OpenMetaDataBySection.
            versionMajor[0] = Convert.ToByte( iVersionMajor );
            versionMinor[0] = Convert.ToByte( iVersionMinor );
            fileStream.Write( versionMajor, 0, versionMajor.Length );
            fileStream.Write( versionMinor, 0, versionMinor.Length );
            fileStream.Write(tag, 0, tag.Length);

            Array.Reverse(cameraNumberMask);
        }

        #endregion

        #region Versioning

        /// <summary>
        /// Layout version that WriteTagFooter stamps; LoadFromFile has a matching "7.1" case.
        /// </summary>
        private const int
            iVersionMajor = 7,
            iVersionMinor = 1;

        #endregion

        #region Private data

        /// <summary>
        /// Text written before the fixed fields; loaders of the 4.3, 5.0, 6.1 and 7.1 layouts fill
        /// it from the file.
        /// </summary>
        private string _applicationData;

        /// <summary>
        /// Set by LoadFromFile or AppendToFile; OpenMetaData refuses to run while it is empty.
        /// </summary>
        private string _filePath;

        /// <summary>
        /// Stream held open from OpenMetaDataBySection until CloseMetaData, shared by the read,
        /// write and clear calls in between.
        /// </summary>
        private FileStream _fileStream;

        #endregion

        #region Variable length (Application Data)

        #region MetaData

        /// <summary>
        /// One entry of the section table: a type id, or -1 when free, and the absolute offset
        /// where that section's data starts. Sections lie back to back in slot order, and each ends
        /// where the next slot starts, the last one at _startOfTagPosition.
        /// </summary>
        private struct StartOfMetadata
        {
            public int Type;
            public long StartOfMetaDataPosition;
        }

        /// <summary>
        /// Number of general-purpose slots that come before the bookmark and settings slots.
        /// </summary>
        private const int MetadataCount = 100;
        private int _bookMarkSection;
        /// <summary>
        /// Type id written into the bookmark slot by GetBookmarks and SaveBookmarks.
        /// </summary>
        private const int BookMarkType = 999;

        private const int MetadataSettingsType = 9999;
        private int _metadataSettingsSection;

        private StartOfMetadata[] _startOfMetaDataPosition;

        /// <summary>
        /// -1 means not yet known; the 4.0 and later loaders set it, and so does the first
        /// WriteTagFooter.
        /// </summary>
        private long _startOfHalFooterPosition = -1;
        /// <summary>
        /// Offset of the footer; WriteMetaData moves it forward by each write and WriteTagFooter
        /// resets it to where the footer is written.
        /// </summary>
        private long _startOfTagPosition = -1;

        /// <summary>
        /// Temp file in the same folder named "~" plus the name without extension, so
        /// "C:\v\cam1.avi" maps to "C:\v\~cam1.tmp"; files that differ only in extension share one
        /// temp name.
        /// </summary>
        private string GetTempFilePath(string filePath)
        {
            string fileName = Path.GetFileNameWithoutExtension(filePath);
            string path = Path.GetDirectoryName(filePath);

            string tempFileName = string.Format("~{0}.tmp", fileName);
            return Path.Combine(path, tempFileName);
        }

        /// <summary>
        /// Returns the first slot whose type matches, or -1 when no slot has that type.
        /// </summary>
        private int FindMetadataSectionNum(int type)
        {
            for ( int i = 0; i < _startOfMetaDataPosition.Length; i++ )
            {
                if ( _startOfMetaDataPosition[i].Type == type )
                {
                    return i;
                }
            }

            return -1; //not found
        }

        /// <summary>
        /// Returns the first free slot without claiming it; OpenMetaDataBySection writes the type
        /// into it. Throws once all 102 slots have a type.
        /// </summary>
        private int CreateMetadataSectionNum(int type)
        {
            for ( int i = 0; i < _startOfMetaDataPosition.Length; i++ )
            {
                if ( _startOfMetaDataPosition[i].Type == -1 )
                {
                    return i;
                }
            }

            throw new Exception("Cannot create new metadata section.  No more available _startOfMetaDataPosition slot.");
        }

        /// <summary>
        /// True while bytes of later sections are held in the temp file; CloseMetaData copies them
        /// back and then clears it.
        /// </summary>
        private bool _backupMetaData;
        /// <summary>
        /// Set by every open call; CloseMetaData writes a new footer only when it is true.
        /// </summary>
        private bool _metaDataWriteMode;

        /// <summary>
        /// Slot of the currently open section, used by Read, Write and ClearMetaData to find the
        /// section's bounds.
        /// </summary>
        private int _currentMetadataSectionNum;

        /// <summary>
        /// Finds the slot for a type, or takes a free one, and opens it. It needs a path from
        /// LoadFromFile or AppendToFile first. On false the stream is still open, and CloseMetaData
        /// must still be called.
        /// </summary>
        public bool OpenMetaData(int type, bool writing)
        {
            if (string.IsNullOrEmpty(_filePath))
            {
                throw new Exception("_filePath cannot be null.  You must first LoadFromFile");
            }

            //find or create a new metadata section
            int sectionNum = FindMetadataSectionNum(type);

            if (sectionNum == -1)
            {
                //create new metadata section
                sectionNum = CreateMetadataSectionNum(type);
            }

            return OpenMetaDataBySection(sectionNum, type, writing);
        }

        private bool OpenMetaDataBySection(int sectionNumber, int type, bool writing)
        {
            // Mode and slot are recorded before the version check, so a later CloseMetaData acts
            // on them even when this method returns false.
            _metaDataWriteMode = writing;
            _currentMetadataSectionNum = sectionNumber;
            // Claims the slot for this type, which also marks a slot from CreateMetadataSectionNum
            // as taken.
            _startOfMetaDataPosition[_currentMetadataSectionNum].Type = type;

            // Version bytes come from whatever was last loaded or written, not from re-reading the
            // file.
            int major = Convert.ToInt32(versionMajor[0]);
            int minor = Convert.ToInt32(versionMinor[0]);

            // The file is opened before the version check, so _fileStream is open even when this
            // returns false; SaveBookmarks relies on that to truncate the file and close it.
            _fileStream = OpenVideoFile(_filePath, FileMode.Open);

            if (_fileStream == null)
            {
                throw new Exception("Cannot open file: " + _filePath);
            }

            // Layouts before 6.2 have no section table, so 6.1 returns false while 7.1 goes on.
            if (major < 6 || (major == 6 && minor < 2))
            {
                return false;
            }

            //Before adding bookmarks, we need to find out if there is 
            //any meta data after the bookmarks that we must save
            //and put back after we write back our bookmarks
            if (_metaDataWriteMode)
            {
                // Writing into this section would overwrite the sections after it, so every byte
                // from the next slot's start up to the tag is copied to the temp file first. With
                // a next start of 5000 and a tag start of 5600, that is 600 bytes.
                if ( _currentMetadataSectionNum < _startOfMetaDataPosition.Length-1)
                {
                    _fileStream.Seek(_startOfMetaDataPosition[_currentMetadataSectionNum+1].StartOfMetaDataPosition, SeekOrigin.Begin);
                    long bytesToCopy = _startOfTagPosition - _startOfMetaDataPosition[_currentMetadataSectionNum+1].StartOfMetaDataPosition;

                    if (bytesToCopy > 0)
                    {
                        //save out the meta data to a temporary file
                        using (FileStream fileStream = new FileStream(GetTempFilePath(_filePath), System.IO.FileMode.Create))
                        {
                            int bufferSize = 512;
                            byte[] buffer1 = new byte[bufferSize];

                            // Copies whole 512-byte chunks, then the remainder, so the 600-byte
                            // example is one chunk plus 88 bytes.
                            while (bytesToCopy - bufferSize >= 0)
                            {
                                _fileStream.Read(buffer1, 0, bufferSize);
                                fileStream.Write(buffer1, 0, bufferSize);
                                bytesToCopy -= bufferSize;
                            }

                            //copy the rest
                            _fileStream.Read(buffer1, 0, (int)bytesToCopy);
                            fileStream.Write(buffer1, 0, (int)bytesToCopy);
                        }

                        _backupMetaData = true;
                    }
                }
            }

            // Write mode starts at the end of this section, the next slot's start or the tag start
            // for the last slot, so new data follows existing data unless ClearMetaData truncates
            // first. Read mode starts at the section's beginning.
            if (_metaDataWriteMode)
            {
                long seekValue = 0;
                if (_currentMetadataSectionNum + 1 < _startOfMetaDataPosition.Length)
                {
                    seekValue = _startOfMetaDataPosition[_currentMetadataSectionNum + 1].StartOfMetaDataPosition;
                }
                else
                {
                    seekValue = _startOfTagPosition;
                }
                _fileStream.Seek(seekValue, SeekOrigin.Begin);
            }
            else
            {
                _fileStream.Seek(_startOfMetaDataPosition[_currentMetadataSectionNum].StartOfMetaDataPosition, SeekOrigin.Begin);
            }

            return true;
        }

        /// <summary>
        /// Writes at the current position, then shifts every later slot start and the tag start by
        /// the bytes written, so the table matches where the restored sections and the footer will
        /// land.
        /// </summary>
        public void WriteMetaData(byte[] buffer)
        {
            if (_fileStream == null)
            {
                throw new Exception("Invalid file handle.");
            }

            _fileStream.Write(buffer, 0, buffer.Length);

            // Writing 280 bytes moves a next start of 5000 to 5280 and a tag start of 5600 to
            // 5880.
            for (int i = _currentMetadataSectionNum; i < _startOfMetaDataPosition.Length - 1; ++i)
            {
                _startOfMetaDataPosition[i + 1].StartOfMetaDataPosition += buffer.Length;
            }

            _startOfTagPosition += buffer.Length;
        }

        /// <summary>
        /// Empties the open section by setting the next boundary to this section's start and
        /// truncating the file there, which drops the later sections and the old footer; in write
        /// mode those are already in the temp file.
        /// </summary>
        public void ClearMetaData()
        {
            if (_currentMetadataSectionNum < _startOfMetaDataPosition.Length - 1)
            {
                _startOfMetaDataPosition[_currentMetadataSectionNum + 1].StartOfMetaDataPosition = _startOfMetaDataPosition[_currentMetadataSectionNum].StartOfMetaDataPosition;
            }
            else
            {
                _startOfTagPosition = _startOfMetaDataPosition[_currentMetadataSectionNum].StartOfMetaDataPosition;
            }
            // When the current position is past the new length, FileStream.SetLength moves it to
            // the new end, so the next write starts at the section's beginning.
            _fileStream.SetLength(_startOfMetaDataPosition[_currentMetadataSectionNum].StartOfMetaDataPosition);
        }

        /// <summary>
        /// Reads only inside the open section's bounds and returns -1 once the position reaches the
        /// section end, otherwise the byte count read.
        /// </summary>
        public int ReadMetaData(byte[] buffer)
        {
            if (_fileStream == null)
            {
                throw new Exception("Invalid file handle.");
            }

            long endSectionFilePosition = 0;

            if (_currentMetadataSectionNum < _startOfMetaDataPosition.Length - 1)
            {
                endSectionFilePosition = _startOfMetaDataPosition[_currentMetadataSectionNum + 1].StartOfMetaDataPosition;
            }
            else
            {
                endSectionFilePosition = _startOfTagPosition;
            }

            if (_fileStream.Position >= endSectionFilePosition)
            {
                return -1;
            }

            int bytesToRead = buffer.Length;

            // Reads are cut to the section end: at position 5000 with the end at 5100 and a
            // 280-byte buffer, only 100 bytes are read.
            if (_fileStream.Position + bytesToRead > endSectionFilePosition)
            {
                bytesToRead = (int)(endSectionFilePosition - _fileStream.Position);
            }

            return _fileStream.Read(buffer, 0, bytesToRead);
        }

        /// <summary>
        /// Finishes a section: it restores any saved later sections after the newly written data,
        /// writes a fresh footer in write mode, then closes and drops the stream. It throws when
        /// nothing is open.
        /// </summary>
        public void CloseMetaData()
        {
            if (_fileStream == null)
            {
                throw new Exception("Invalid file handle.");
            }

            //now copy the meta data back into the video file, if we saved it.
            if (_backupMetaData)
            {
                string tempFilePath = GetTempFilePath(_filePath);
                using (FileStream fileStream = new FileStream(tempFilePath, FileMode.Open))
                {
                    // The saved sections are copied in at the current position, right after the
                    // data written into this section, which is where WriteMetaData moved their
                    // table entries.
                    fileStream.CopyTo((Stream)_fileStream, (int)fileStream.Length);
                }
                File.Delete(tempFilePath);
            }

            if (_metaDataWriteMode)
            {
                // The footer goes at the stream's current position, after the restored data, and
                // records the updated section table.
                WriteTagFooter(_fileStream);
            }

            // The flag is cleared so the next open starts without a pending restore.
            _backupMetaData = false;

            _fileStream.Close();
            _fileStream = null;
        }
        #endregion

        #region Bookmarks

        private FileStream OpenVideoFile(string fileName, FileMode fileMode)
        {
            //Give us some retry in case we are the first one to open the file.
            //The previous operation may have closed the file already but is in 
            //the process of getting ready to close it right now, so we can't open
            //the file for read until the file handle is released.  Give us 5 seconds.
            Exception lastEx = null;
            // Five attempts with a one-second pause after each failure; once all fail, the last
            // exception is thrown.
            for (int i = 0; i < 5; ++i)
            {
                try
                {
                    // FileStream's default share mode applies, so the open fails while another
                    // handle holds the file in a conflicting mode.
                    var fileStream = new FileStream(fileName, fileMode);

                    if (fileStream != null)
                    {
                        return fileStream;
                    }
                }
                catch(Exception ex)
                {
                    lastEx = ex;
                    Thread.Sleep(1000);
                }
            }
            //after 5 attempts, we failed to open the file
            throw lastEx;
        }

        /// <summary>
        /// One bookmark record marshalled in field order: 16 title bytes, an 8-byte tick count at
        /// offset 16 (already aligned, so no padding), then 256 note bytes, 280 bytes in all.
        /// Marshal.SizeOf of this class gives the record size used in the section.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private class Bookmark
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = (16))]
            private byte[] _title= new byte[16];

            /// <summary>
            /// Get Title with trailing '\0' characters stripped 
            /// away for output.
            /// Set Title and fill the remaining portion of the
            /// string with '\0' characters.
            /// </summary>
            public string Title
            {
                get
                {
                    // Trim('\0') strips zero bytes from both ends of the title.
                    string anon = Encoding.ASCII.GetString(_title).Trim('\0');
                    return anon;
                }

                set
                {
                    if (_title != null)
                    {
                        Array.Clear(_title, 0, _title.Length);
                        var enc = new ASCIIEncoding();
                        // A title over 16 characters makes GetBytes throw, and a null value throws
                        // on value.Length.
                        enc.GetBytes(value, 0, value.Length, _title, 0);
                    }
                }
            }

            /// <summary>
            /// Stored as raw ticks, so the DateTime Kind is lost and Timestamp reads back as
            /// Unspecified.
            /// </summary>
            private long _timeStamp;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = (256))]
            private byte[] _notes = new byte[256];
            
            /// <summary>
            /// Get Notes with trailing '\0' characters stripped 
            /// away for output.
            /// Set Notes and fill the remaining portion of the
            /// string with '\0' characters.
            /// </summary>
            public string Notes
            {
                get
                {
                    // Trim('\0') strips zero bytes from both ends of the notes.
                    string anon = Encoding.ASCII.GetString(_notes).Trim('\0');
                    return anon;
                }

                set
                {
                    if (_notes != null)
                    {
                        Array.Clear(_notes, 0, _notes.Length);
                        var enc = new ASCIIEncoding();
                        // Notes over 256 characters make GetBytes throw, and a null value throws
                        // on value.Length.
                        enc.GetBytes(value, 0, value.Length, _notes, 0);
                    }                        
                }
            }

            public DateTime Timestamp
            {
                get
                {
                    // Rebuilds the DateTime from the stored ticks.
                    return new DateTime(_timeStamp);
                }

                set
                {
                    _timeStamp = value.Ticks;
                }
            }

            /// <summary>
            /// Marshal.PtrToStructure needs this parameterless constructor to create records it
            /// reads from memory.
            /// </summary>
            public Bookmark() { }

            public Bookmark(string title, string notes, DateTime timestamp)
            {
                this.Title = title;
                this.Notes = notes;
                this.Timestamp = timestamp;
            }
        }

        /// <summary>
        /// Reads the bookmark section as 280-byte records, needing a prior LoadFromFile or
        /// AppendToFile for the path and section table. Tags older than 6.2 give an empty list, and
        /// the finally block always closes the stream.
        /// </summary>
        public List<BookmarkInfo> GetBookmarks()
        {
            var bookMarkList = new List<Bookmark>();
            var bookmarks = new List<BookmarkInfo>();

            try
            {
                if (!OpenMetaDataBySection(_bookMarkSection, BookMarkType, false))
                {
                    return bookmarks;
                }

                int sizeOfBookMark = Marshal.SizeOf(typeof(Bookmark));
                byte[] buffer = new byte[sizeOfBookMark];

                // ReadMetaData returns -1 at the section end, so the loop ends there; an empty
                // section yields no records.
                while (ReadMetaData(buffer) > 0)
                {
                    // The record is copied to unmanaged memory so PtrToStructure can rebuild the
                    // class with its fixed-size arrays.
                    IntPtr i = Marshal.AllocHGlobal(sizeOfBookMark);
                    Marshal.Copy(buffer, 0, i, sizeOfBookMark);

                    var bookmark = (Bookmark)Marshal.PtrToStructure(i, typeof(Bookmark));
                    bookMarkList.Add(bookmark);

                    Marshal.FreeHGlobal(i);
                }
            }
            finally
            {
                CloseMetaData();
            }

            bookmarks = GetBookmarksInfo(bookMarkList);

            return bookmarks;
        }

        /// <summary>
        /// Replaces every stored bookmark with the given list. It first copies the region from
        /// _startOfHalFooterPosition to the end of the file into a uniquely named temp file, so a
        /// failure can put that region back.
        /// </summary>
        public void SaveBookmarks(List<BookmarkInfo> bookMarkList)
        {
            var bookMarks = GetBookmarks(bookMarkList);

            //This operation using a temporary file in case we encounter 
            //an exception while writing the tag back.
            //If there was a problem, we can restore the old tag, which
            //will be missing the book mark info.
            string tempFile = _filePath + "_" + Guid.NewGuid();
            BackupFileTag(_filePath, tempFile);

            try
            {
                //if bookmarks already exist, clear out old data.
                if (!OpenMetaDataBySection(_bookMarkSection, BookMarkType, true))
                {
                    //Unable to Open - MetaData doesn't exist and/or tag file is a previous version.
                    //To write out meta data, we must first upgrade to the latest tag version.
                    if (_startOfHalFooterPosition <= 0)
                    {
                        File.Delete(tempFile);
                        throw new Exception("Failed to SaveBookmarks, cannot upgrade video tag to current version.");
                    }

                    // Cuts off the old footer and seeks to the new end, so the footer
                    // CloseMetaData writes next starts there.
                    _fileStream.SetLength(_startOfHalFooterPosition);
                    _fileStream.Seek(0, SeekOrigin.End);
                    // Write mode was already set by the failed open, so this writes a fresh 7.1
                    // footer and stamps the version fields; the reopen then passes the version
                    // check.
                    CloseMetaData();
                    OpenMetaDataBySection(_bookMarkSection, BookMarkType, true);
                }

                // Drops the old bookmark records before the new ones are written.
                ClearMetaData();

                foreach (Bookmark b in bookMarks)
                {
                    int sizeOfBookMark = Marshal.SizeOf(typeof(Bookmark));
                    byte[] buffer = new byte[sizeOfBookMark];

                    IntPtr i = Marshal.AllocHGlobal(sizeOfBookMark);
                    // Each record is marshalled to unmanaged memory and copied into a byte buffer,
                    // then appended through WriteMetaData.
                    Marshal.StructureToPtr(b, i, false);
                    Marshal.Copy(i, buffer, 0, sizeOfBookMark);

                    WriteMetaData(buffer);

                    Marshal.FreeHGlobal(i);
                }

                CloseMetaData();
            }
            catch (Exception ex)
            {
                // Closing the stream releases the file so RestoreFileTag can open it.
                if (_fileStream != null)
                {
                    _fileStream.Close();
                }

                // Puts back the region saved by BackupFileTag before the exception goes to the
                // caller.
                RestoreFileTag(tempFile, _filePath);
                throw ex;
            }
            finally
            {
                // Runs on every path; File.Delete does nothing when the temp file was never
                // created or is already gone.
                File.Delete(tempFile);
            }
        }

        /// <summary>
        /// Converts the public bookmark info into marshal-ready records, keeping the list order.
        /// </summary>
        private List<Bookmark> GetBookmarks(List<BookmarkInfo> bookmarkInfoList)
        {
            var bookmarkList = new List<Bookmark>();

            foreach (BookmarkInfo b in bookmarkInfoList)
            {
                var bookmark = new Bookmark(b.Title, b.Notes, b.Timestamp);
                bookmarkList.Add(bookmark);
            }

            return bookmarkList;
        }

        /// <summary>
        /// Converts the marshalled records back into public bookmark info, keeping the list order.
        /// </summary>
        private List<BookmarkInfo> GetBookmarksInfo(List<Bookmark> bookmarkList)
        {
            var bookmarks = new List<BookmarkInfo>();

            foreach (Bookmark b in bookmarkList)
            {
                var bookmark = new BookmarkInfo(b.Title, b.Notes, b.Timestamp);
                bookmarks.Add(bookmark);
            }

            return bookmarks;
        }

        /// <summary>
        /// Copies everything from _startOfHalFooterPosition to the end of the file into the
        /// destination file; when that position is unknown (-1), nothing is copied and no file is
        /// created.
        /// </summary>
        private void BackupFileTag(string sourceFilepath, string destinationFilepath)
        {
            if (_startOfHalFooterPosition < 0)
            {
                return;
            }

            using (FileStream runningFileStream = OpenVideoFile(sourceFilepath, FileMode.Open))
            {
                runningFileStream.Seek(_startOfHalFooterPosition, SeekOrigin.Begin);

                using (var tempFileStream = new FileStream(destinationFilepath, FileMode.Create))
                {
                    int bufferSize = 512;
                    var buffer = new byte[bufferSize];
                    int bytesRead;

                    while ((bytesRead = runningFileStream.Read(buffer, 0, bufferSize)) > 0)
                    {
                        tempFileStream.Write(buffer, 0, bytesRead);
                    }
                }
            }
        }

        /// <summary>
        /// Truncates the video file at _startOfHalFooterPosition and appends the saved bytes, which
        /// puts the footer region back as it was backed up; a position of 0 or less leaves the file
        /// alone.
        /// </summary>
        private void RestoreFileTag(string sourceFilepath, string destinationFilepath)
        {
            if (_startOfHalFooterPosition <= 0)
            {
                return;
            }

            using (FileStream runningFileStream = OpenVideoFile(destinationFilepath, FileMode.Open))
            {
                //trim off tag
                runningFileStream.SetLength(_startOfHalFooterPosition);
                runningFileStream.Seek(_startOfHalFooterPosition, SeekOrigin.Begin);

                using (var tagFileStream = new FileStream(sourceFilepath, FileMode.Open))
                {
                    int bufferSize = 512;
                    var buffer = new byte[bufferSize];
                    int bytesRead;

                    while ((bytesRead = tagFileStream.Read(buffer, 0, bufferSize)) > 0)
                    {
                        runningFileStream.Write(buffer, 0, bytesRead);
                    }
                }
            }
        }
        #endregion

        #endregion //(Application Data)

        #region Load

        /// <summary>
        /// Loads the tag from a file. A null, empty or missing path returns without changing any
        /// state. Version strings with no case here, such as "6.2" or "7.0", throw.
        /// </summary>
        public void LoadFromFile(string filePath)
        {
            if ( string.IsNullOrEmpty(filePath) )
            {
                return;
            }

            string safeFilePath = Path.GetFullPath(filePath);

            if ( !File.Exists(safeFilePath) )
            {
                return;
            }

            // The resolved path is kept for the later metadata and bookmark calls.
            _filePath = safeFilePath;
            // Also leaves the file's version bytes in the version fields as a side effect.
            string tagVersion = GetTagVersion(_filePath);

            var fileStream = File.OpenRead(_filePath);
            try
            {
                switch (tagVersion)
                {
                    case "3.1":
                        {
                            LoadVersion31(fileStream, IsWaveReader60DFromFileExtension(_filePath));
                            break;
                        }

                    case "4.0":
                        LoadVersion4(fileStream);
                        break;

                    case "4.1":
                        LoadVersion41(fileStream);
                        break;

                    case "4.2":
                        LoadVersion42(fileStream);
                        break;

                    case "5.0":
                        LoadVersion50(fileStream);
                        break;

                    case "4.3":
                        LoadVersion43(fileStream);
                        break;

                    case "6.0":
                        LoadVersion60(fileStream);
                        break;

                    case "6.1":
                        LoadVersion61(fileStream);
                        break;

                    case "7.1":
                        LoadVersion71(fileStream);
                        break;

                    default:
                        string error = String.Format("The Video File version ({0}) is unsupported by this version of the software.", tagVersion);
                        throw new Exception(error);
                }
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
        }

        /// <summary>
        /// Uses only the marker 39 bytes from the end: the read at 5 bytes back is overwritten by
        /// the next read. The isWaveReader60D flag is passed in, but nothing below reads it.
        /// </summary>
        private bool LoadVersion31(FileStream fileStream, bool isWaveReader60D)
        {
            var buffer = new byte[100];
            var numBuffer = new byte[2];

            fileStream.Seek(-VideoFileTagVersion31DynaColorSize, SeekOrigin.End);
            fileStream.Read(tag, 0, TagSize);

            // A file shorter than 39 bytes makes this seek throw IOException.
            fileStream.Seek( -( VideoFileTagVersion31Hikvision ), SeekOrigin.End );

            fileStream.Read(tag, 0, TagSize);

            // After the marker come the encrypted flag, the date flag, two ASCII camera-number
            // bytes and a 32-byte title, read in that order.
            if ( Encoding.ASCII.GetString(tag) == "TAG" )
            {
                fileStream.Read(fileIsEncrypted, 0, FileIsEncryptedSize);
                fileStream.Read(showDateTime, 0, ShowDateTimeSize);
                fileStream.Read(numBuffer, 0, CameraNumberSize);
                // Only the first 32 of the 100 buffer bytes are filled; the zero remainder is
                // stripped during migration.
                fileStream.Read(buffer, 0, 32);
                
                DeviceType = DeviceType.Tvr10; // default for DynaLite Ware or TVR10

                //migrate
                MigrateCameraTitleToCameraTitles(buffer);
                MigrateCameraNumberToCameraNumbers(numBuffer);

                return true;
            }

            // With no marker found, the marker field is set back to "TAG" and the device title
            // cleared. _startOfHalFooterPosition stays -1, which is what makes SaveBookmarks
            // refuse such files.
            Encoding.ASCII.GetBytes("TAG", 0, TagSize, tag, 0);
            DeviceTitle = string.Empty;
            return true;
        }
        
        private bool LoadVersion4(FileStream fileStream)
        {
            var buffer = new byte[100];
            var numBuffer = new byte[2];


            // The whole 137-byte 4.0 footer is read from its start, and that start is recorded as
            // the region start for bookmark upgrades.
            _startOfHalFooterPosition = fileStream.Seek( -VideoFileTagVersion40Size, SeekOrigin.End);

            fileStream.Read(deviceType, 0, deviceType.Length);
            // The 4.0 layout has 32-byte titles, which fill only the start of the 100-byte fields.
            fileStream.Read(deviceTitle, 0, 32);
            fileStream.Read(buffer, 0, 32);
            fileStream.Read(numBuffer, 0, numBuffer.Length);
            fileStream.Read(videoStartTime, 0, videoStartTime.Length);
            fileStream.Read(videoEndTime, 0, videoEndTime.Length);
            fileStream.Read(showDateTime, 0, showDateTime.Length);
            fileStream.Read(timeZoneOffset, 0, timeZoneOffset.Length);
            fileStream.Read( fileIsEncrypted, 0, fileIsEncrypted.Length );

            //migrate
            MigrateCameraTitleToCameraTitles(buffer);
            MigrateCameraNumberToCameraNumbers( numBuffer );

            return true;
        }

        private bool LoadVersion41(FileStream fileStream)
        {
            var buffer = new byte[100];
            var numBuffer = new byte[2];

            // Seeks back 277 bytes to the start of the 4.1 footer and records it as the region
            // start.
            _startOfHalFooterPosition = fileStream.Seek(-(VideoFileTagVersion41Size), SeekOrigin.End);

            fileStream.Read(deviceType, 0, deviceType.Length);
            fileStream.Read(deviceTitle, 0, deviceTitle.Length);
            fileStream.Read(buffer, 0, buffer.Length);
            fileStream.Read(numBuffer, 0, numBuffer.Length);
            fileStream.Read(videoStartTime, 0, videoStartTime.Length);
            fileStream.Read(videoEndTime, 0, videoEndTime.Length);
            fileStream.Read(showDateTime, 0, showDateTime.Length);
            fileStream.Read(timeZoneOffset, 0, timeZoneOffset.Length);
            fileStream.Read(fileIsEncrypted, 0, fileIsEncrypted.Length);
            fileStream.Read(length, 0, length.Length);

            //migrate
            MigrateCameraTitleToCameraTitles(buffer);
            MigrateCameraNumberToCameraNumbers( numBuffer );

            return true;
        }

        /// <summary>
        /// From 4.2 on, a length word 9 bytes from the end gives the total footer length, stored
        /// reversed from BitConverter order; a value of 3379 places the footer 3379 bytes before
        /// the end.
        /// </summary>
        private bool LoadVersion42(FileStream fileStream)
        {
            int nextStartPosition;
            try
            {
                nextStartPosition = (int)fileStream.Seek(-(OffsetSize), SeekOrigin.End);
                fileStream.Read(length, 0, length.Length);
                Array.Reverse(length);

                uint vft42Length = ConvertByteArrayToInt(length);

                _startOfHalFooterPosition = fileStream.Seek(vft42Length * -1, SeekOrigin.End);

                fileStream.Read(deviceType, 0, deviceType.Length);
                fileStream.Read(deviceTitle, 0, deviceTitle.Length);
                fileStream.Read(cameraTitles, 0, cameraTitles.Length);
                fileStream.Read(cameraNumberMask, 0, cameraNumberMask.Length);
                // The mask is reversed back into the in-memory order that CameraNumbers expects.
                Array.Reverse(cameraNumberMask);
                fileStream.Read(videoStartTime, 0, videoStartTime.Length);
                fileStream.Read(videoEndTime, 0, videoEndTime.Length);
                fileStream.Read(showDateTime, 0, showDateTime.Length);
                fileStream.Read(timeZoneOffset, 0, timeZoneOffset.Length);
                fileStream.Read(fileIsEncrypted, 0, fileIsEncrypted.Length);
            }
            catch (System.IO.IOException)
            {
                // this should be called when valid but tampered-with data is encountered
                return LoadVersion42NoReverse(fileStream);
            }
            catch (Exception)
            {
                // Any other failure returns false, and LoadFromFile does not check the result.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same 4.2 layout, but the length word and camera mask are used in their stored byte
        /// order, with no reversal.
        /// </summary>
        private bool LoadVersion42NoReverse(FileStream fileStream)
        {
            int nextStartPosition;
            try
            {
                nextStartPosition = (int)fileStream.Seek(-(OffsetSize), SeekOrigin.End);
                fileStream.Read(length, 0, length.Length);
                uint vft42Length = ConvertByteArrayToInt(length);

                _startOfHalFooterPosition = fileStream.Seek(vft42Length * -1, SeekOrigin.End);

                fileStream.Read(deviceType, 0, deviceType.Length);
                fileStream.Read(deviceTitle, 0, deviceTitle.Length);
                fileStream.Read(cameraTitles, 0, cameraTitles.Length);
                fileStream.Read(cameraNumberMask, 0, cameraNumberMask.Length);
                fileStream.Read(videoStartTime, 0, videoStartTime.Length);
                fileStream.Read(videoEndTime, 0, videoEndTime.Length);
                fileStream.Read(showDateTime, 0, showDateTime.Length);
                fileStream.Read(timeZoneOffset, 0, timeZoneOffset.Length);
                fileStream.Read(fileIsEncrypted, 0, fileIsEncrypted.Length);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The 5.0 layout is the 4.2 fields preceded by a length-prefixed application data block
        /// and followed by a one-byte frame rate.
        /// </summary>
        private bool LoadVersion50(FileStream fileStream)
        {
            int nextStartPosition;
            try
            {
                nextStartPosition = (int)fileStream.Seek(-(OffsetSize ), SeekOrigin.End);
                fileStream.Read(length, 0, length.Length);
                Array.Reverse(length);

                uint vft42Length = ConvertByteArrayToInt(length);

                _startOfHalFooterPosition = fileStream.Seek(vft42Length * -1, SeekOrigin.End);

                var buffer = new byte[4];
                fileStream.Read(buffer, 0, 4);
                Array.Reverse(buffer);
                // A length larger than the rest of the file makes CreateApplicationDataBuffer
                // throw a plain Exception, which returns false below.
                var applicationData = CreateApplicationDataBuffer(fileStream, buffer);
                fileStream.Read(applicationData, 0, applicationData.Length);
                _applicationData = Encoding.ASCII.GetString(applicationData);

                fileStream.Read(deviceType, 0, deviceType.Length);
                fileStream.Read(deviceTitle, 0, deviceTitle.Length);
                fileStream.Read(cameraTitles, 0, cameraTitles.Length);
                fileStream.Read(cameraNumberMask, 0, cameraNumberMask.Length);
                Array.Reverse(cameraNumberMask);
                fileStream.Read(videoStartTime, 0, videoStartTime.Length);
                fileStream.Read(videoEndTime, 0, videoEndTime.Length);
                fileStream.Read(showDateTime, 0, showDateTime.Length);
                fileStream.Read(timeZoneOffset, 0, timeZoneOffset.Length);
                fileStream.Read(fileIsEncrypted, 0, fileIsEncrypted.Length);
                fileStream.Read(frameRate, 0, frameRate.Length);
            }
            catch (System.IO.IOException)
            {
                // this should be called when valid but tampered-with data is encountered
                return LoadVersion42NoReverse(fileStream);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Same fields as 5.0 without the frame rate, and with no try block, so any exception
        /// propagates out of LoadFromFile.
        /// </summary>
        private bool LoadVersion43(FileStream fileStream)
        {
            int nextStartPosition;

            nextStartPosition = (int)fileStream.Seek(-(OffsetSize ), SeekOrigin.End);
            fileStream.Read(length, 0, length.Length);
            Array.Reverse(length);

            uint vft42Length = ConvertByteArrayToInt(length);

            _startOfHalFooterPosition = fileStream.Seek(vft42Length * -1, SeekOrigin.End);

            var buffer = new byte[4];
            fileStream.Read(buffer, 0, 4);
            Array.Reverse(buffer);
            var applicationData = CreateApplicationDataBuffer(fileStream, buffer);
            fileStream.Read(applicationData, 0, applicationData.Length);
            _applicationData = Encoding.ASCII.GetString(applicationData);


            fileStream.Read(deviceType, 0, deviceType.Length);
            fileStream.Read(deviceTitle, 0, deviceTitle.Length);
            fileStream.Read(cameraTitles, 0, cameraTitles.Length);
            fileStream.Read(cameraNumberMask, 0, cameraNumberMask.Length);
            Array.Reverse(cameraNumberMask);
            fileStream.Read(videoStartTime, 0, videoStartTime.Length);
            fileStream.Read(videoEndTime, 0, videoEndTime.Length);
            fileStream.Read(showDateTime, 0, showDateTime.Length);
            fileStream.Read(timeZoneOffset, 0, timeZoneOffset.Length);
            fileStream.Read(fileIsEncrypted, 0, fileIsEncrypted.Length);

            return true;
        }

        /// <summary>
        /// The 4.2 fields plus frame rate, fisheye flag and mount type, with no application data
        /// block.
        /// </summary>
        private bool LoadVersion60(FileStream fileStream)
        {
            int nextStartPosition;

            try
            {
                nextStartPosition = (int)fileStream.Seek(-(OffsetSize ), SeekOrigin.End);
                fileStream.Read(length, 0, length.Length);
                Array.Reverse(length);

                uint vft42Length = ConvertByteArrayToInt(length);

                _startOfHalFooterPosition = fileStream.Seek(vft42Length * -1, SeekOrigin.End);

                fileStream.Read(deviceType, 0, deviceType.Length);
                fileStream.Read(deviceTitle, 0, deviceTitle.Length);
                fileStream.Read(cameraTitles, 0, cameraTitles.Length);
                fileStream.Read(cameraNumberMask, 0, cameraNumberMask.Length);
                Array.Reverse(cameraNumberMask);
                fileStream.Read(videoStartTime, 0, videoStartTime.Length);
                fileStream.Read(videoEndTime, 0, videoEndTime.Length);
                fileStream.Read(showDateTime, 0, showDateTime.Length);
                fileStream.Read(timeZoneOffset, 0, timeZoneOffset.Length);
                fileStream.Read(fileIsEncrypted, 0, fileIsEncrypted.Length);
                fileStream.Read(frameRate, 0, frameRate.Length);
                fileStream.Read(isFishEye, 0, isFishEye.Length);
                fileStream.Read(mountType, 0, mountType.Length);
            }

            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Application data block, then the 6.0 fields.
        /// </summary>
        private bool LoadVersion61(FileStream fileStream)
        {
            int nextStartPosition;
            try
            {
                nextStartPosition = (int)fileStream.Seek(-(OffsetSize ), SeekOrigin.End);
                fileStream.Read(length, 0, length.Length);
                Array.Reverse(length);

                uint vft42Length = ConvertByteArrayToInt(length);

                _startOfHalFooterPosition = fileStream.Seek(vft42Length * -1, SeekOrigin.End);

                var buffer = new byte[4];
                fileStream.Read(buffer, 0, 4);
                Array.Reverse(buffer);
                var applicationData = CreateApplicationDataBuffer(fileStream, buffer);
                fileStream.Read(applicationData, 0, applicationData.Length);
                _applicationData = Encoding.ASCII.GetString(applicationData);

                fileStream.Read(deviceType, 0, deviceType.Length);
                fileStream.Read(deviceTitle, 0, deviceTitle.Length);
                fileStream.Read(cameraTitles, 0, cameraTitles.Length);
                fileStream.Read(cameraNumberMask, 0, cameraNumberMask.Length);
                Array.Reverse(cameraNumberMask);
                fileStream.Read(videoStartTime, 0, videoStartTime.Length);
                fileStream.Read(videoEndTime, 0, videoEndTime.Length);
                fileStream.Read(showDateTime, 0, showDateTime.Length);
                fileStream.Read(timeZoneOffset, 0, timeZoneOffset.Length);
                fileStream.Read(fileIsEncrypted, 0, fileIsEncrypted.Length);
                fileStream.Read(frameRate, 0, frameRate.Length);
                fileStream.Read(isFishEye, 0, isFishEye.Length);
                fileStream.Read(mountType, 0, mountType.Length);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads the 7.1 footer as WriteTagFooter lays it out. It starts from two numbers near the
        /// end: the 8-byte tag start at 17 bytes back, then the region length in the next 4 bytes.
        /// </summary>
        private bool LoadVersion71(FileStream fileStream)
        {
            const int sizeOfLong = 8;
            fileStream.Seek(-(sizeOfLong + OffsetSize), SeekOrigin.End);

            //read the 8 byte offset to the start of the tag
            var buffer = new byte[sizeOfLong];
            fileStream.Read(buffer, 0, buffer.Length);
            Array.Reverse(buffer);
            // Reversed back from the stored order to get the absolute footer offset that
            // WriteTagFooter recorded.
            _startOfTagPosition = BitConverter.ToInt64(buffer, 0);


            var metaDataLengthBuffer = new byte[LengthSize];
            fileStream.Read(metaDataLengthBuffer, 0, metaDataLengthBuffer.Length);
            Array.Reverse(metaDataLengthBuffer);
            var metadataLength = BitConverter.ToInt32(metaDataLengthBuffer, 0);

            // Region start = file length - stored distance, so a 6009-byte file with 5009 stored
            // gives 1000.
            _startOfHalFooterPosition = fileStream.Length - metadataLength;

            // FileStream.Seek returns the new position; a mismatch means the stored offset was not
            // reached.
            if (fileStream.Seek(_startOfTagPosition, SeekOrigin.Begin) != _startOfTagPosition)
            {
                throw new Exception("Invalid start of tag position.");
            }

            var applicationDataLengthBuffer = new byte[LengthSize];
            fileStream.Read(applicationDataLengthBuffer, 0, 4);
            Array.Reverse(applicationDataLengthBuffer);
            var applicationData = CreateApplicationDataBuffer(fileStream, applicationDataLengthBuffer);
            fileStream.Read(applicationData, 0, applicationData.Length);
            _applicationData = Encoding.ASCII.GetString(applicationData);

            fileStream.Read(deviceType, 0, deviceType.Length);
            fileStream.Read(deviceTitle, 0, deviceTitle.Length);
            fileStream.Read(cameraTitles, 0, cameraTitles.Length);
            fileStream.Read(cameraNumberMask, 0, cameraNumberMask.Length);
            Array.Reverse(cameraNumberMask);
            fileStream.Read(videoStartTime, 0, videoStartTime.Length);
            fileStream.Read(videoEndTime, 0, videoEndTime.Length);
            fileStream.Read(showDateTime, 0, showDateTime.Length);
            fileStream.Read(timeZoneOffset, 0, timeZoneOffset.Length);
            fileStream.Read(fileIsEncrypted, 0, fileIsEncrypted.Length);
            fileStream.Read(frameRate, 0, frameRate.Length);
            fileStream.Read(isFishEye, 0, isFishEye.Length);
            fileStream.Read(mountType, 0, mountType.Length);
            fileStream.Read(isDewarpEnabled, 0, isDewarpEnabled.Length);
            fileStream.Read(dewarpDisplayType, 0, dewarpDisplayType.Length);
            fileStream.Read(dewarpPositionX, 0, dewarpPositionX.Length);
            fileStream.Read(dewarpPositionY, 0, dewarpPositionY.Length);

            //Read in positions of meta data sections
            var typeBuffer = new byte[LengthSize];
            byte[] startOfSectionBuffer = new byte[sizeOfLong];

            // The number of entries read comes from this instance's table size, so it must match
            // the 102 slots WriteTagFooter wrote for the positions to line up.
            for (int i = 0; i < _startOfMetaDataPosition.Length; i++)
            {
                fileStream.Read(typeBuffer, 0, typeBuffer.Length);
                Array.Reverse(typeBuffer);
                _startOfMetaDataPosition[i].Type = BitConverter.ToInt32(typeBuffer, 0);

                fileStream.Read(startOfSectionBuffer, 0, startOfSectionBuffer.Length);
                Array.Reverse(startOfSectionBuffer);
                // Positions are absolute file offsets, used directly by the metadata and bookmark
                // methods that follow.
                _startOfMetaDataPosition[i].StartOfMetaDataPosition = BitConverter.ToInt64(startOfSectionBuffer, 0);
            }

            return true;
        }

        #endregion
    }
}
